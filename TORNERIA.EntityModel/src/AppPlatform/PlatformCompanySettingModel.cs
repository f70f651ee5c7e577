/*
 * Holds per-company platform switches that Newtonsoft.Json writes under the single-letter keys B
 * through L instead of the property names, which keeps the stored JSON short.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.AppPlatform
{
    public class PlatformCompanySettingModel
    {
        /// <summary>
        /// 不设置为0，设置约定为10~18
        /// </summary>
        [JsonProperty("B")]
        public int Code { get; set; }
        /// <summary>
        /// Property names can be renamed freely. Changing a key letter, though, means previously
        /// stored JSON no longer fills that property, and the property keeps its default value.
        /// </summary>
        [JsonProperty("C")]
        public bool AddCustome { get; set; }
        [JsonProperty("D")]
        public bool AddSupplier { get; set; }
        [JsonProperty("E")]
        public SigninShooseType SignCC { get; set; }
        [JsonProperty("F")]
        public long SignCCUser { get; set; }
        [JsonProperty("G")]
        public bool SignBPartnerNotNull { get; set; }
        [JsonProperty("H")]
        public bool BindDevice { get; set; }
        [JsonProperty("I")]
        public bool AddProject { get; set; }
        /// <summary>
        /// 直接选择所有,如果是外部协作分配也需要加入协作包
        /// </summary>
        [JsonProperty("J")]
        public bool ShareChooseAllBP { get; set; }
        [JsonProperty("K")]
        public bool ShareChooseAllProject { get; set; }
        [JsonProperty("L")]
        public bool ShareChooseAllCntct { get; set; }

    }
}
