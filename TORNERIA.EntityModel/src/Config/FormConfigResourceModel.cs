/*
 * Bundles one form's configuration: ID, title, form settings, its format searches, one desktop
 * layout per LanguageType, and a saved location record. Nothing here is initialized, so every
 * member starts null.
 */
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Desktop.Design;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class FormConfigResourceModel
    {
        public string FormID { get; set; }
        public string Title { get; set; }
        public FormSettingModel FormSetting { get; set; }

        public List<FormatSearchModel> FormatSearches { get; set; }

        public Dictionary<Enums.General.LanguageType, DesktopContainerModel> Layouts { get; set; }

        public FormLocationModel Location { get; set; }
    }
}
