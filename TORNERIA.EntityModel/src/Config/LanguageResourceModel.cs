/*
 * Holds a language resource: a code, form ID, resource type, default value and keyword, plus one
 * item per language with its text.
 */
using Newtonsoft.Json;
using MessagePack;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class LanguageResourceModel
    {
        public int Code { get; set; }
        /// <summary>
        /// Holds one item per language; the list starts empty.
        /// </summary>
        public List<LanguageResourceItemModel> Item { get; set; } = new List<LanguageResourceItemModel>();
        public string FormID { get; set; }
        public LanguageResourceType LanType { get; set; }
        public string DftValue { get; set; }
        public string KeyWord { get; set; }
    }
    public class LanguageResourceItemModel
    {
        /// <summary>
        /// Code is excluded from both Newtonsoft.Json and MessagePack serialization, so it does not
        /// survive a round trip and must be set again after deserializing.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public int Code { get; set; }

        public TORNERIA.EntityModel.Enums.General.LanguageType Language { get; set; }

        public string ItemString { get; set; }
    }
}
