/*
 * Holds a company ID, an application ID and a secret code together as one plain settable record
 * with no behaviour.
 */
using TORNERIA.EntityModel.Config.Menu;
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config
{
    public class AppKeyModel
    {
        public int CompanyID { get; set; }
        public int AppID { get; set; }
        public string SecretCode { get; set; }
    }
}
