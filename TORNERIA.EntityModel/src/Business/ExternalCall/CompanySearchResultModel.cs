using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.ExternalCall
{
    /// <summary>
    /// Property names are lower camel case so they bind to the lookup service's JSON by name.
    /// Renaming any of them breaks that binding.
    /// </summary>
    public class SearchItemResult
    {
        /// <summary>
        /// DocEntry is the only member here not named after a response field.
        /// </summary>
        public int DocEntry { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 注册资本
        /// </summary>
        public string regCapital { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 注册地址
        /// </summary>
        public string province { get; set; }
        /// <summary>
        /// 企业类型
        /// </summary>
        public int companyType { get; set; }
        /// <summary>
        /// 成立日期
        /// </summary>
        public string estiblishTime { get; set; }
        /// <summary>
        /// 法人姓名
        /// </summary>
        public string legalPersonName { get; set; }
        /// <summary>
        /// 法人代表类型为1 表示为人类型 ，2表示为企业
        /// </summary>
        public int type { get; set; }
    }
    /// <summary>
    /// One shareholder from the company lookup. The lower-case names and the spellings toco, amomon
    /// and paymet must stay as written to match the response fields.
    /// </summary>
    public class HolderResult
    {
        /// <summary>
        /// ID
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 投资额
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// 持股比例
        /// </summary>
        public int toco { get; set; }
        /// <summary>
        /// 认缴出资
        /// </summary>
        public List<CapitalResult> capitalActl { get; set; }
        /// <summary>
        /// 股东Logo
        /// </summary>
        public string logo { get; set; }
        /// <summary>
        /// 1人员类型 2.公司类型
        /// </summary>
        public int type { get; set; }
        /// <summary>
        ///  股东名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 实缴出资
        /// </summary>
        public List<CapitalResult> capital { get; set; }
    }
    /// <summary>
    /// Every value is kept as a string, so amounts, percentages and times are stored exactly as the
    /// lookup returned them.
    /// </summary>
    public class CapitalResult
    {
        /// <summary>
        /// 金额
        /// </summary>
        public string amomon { get; set; }
        /// <summary>
        /// 百分比
        /// </summary>
        public string percent { get; set; }
        /// <summary>
        /// 认缴时间
        /// </summary>
        public string time { get; set; }
        /// <summary>
        /// 认缴方式
        /// </summary>
        public string paymet { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string baseName { get; set; }
        /// <summary>
        /// 币种名称
        /// </summary>
        public string baseAmomon { get; set; }
    }
    /// <summary>
    /// 企业名称历史变更记录
    /// </summary>
    public class HistoryNamesResult
    {
        /// <summary>
        /// 历史名称
        /// </summary>
        public List<string> historyNames { get; set; }
        /// <summary>
        /// The company's current name, listed alongside historyNames.
        /// </summary>
        public string name { get; set; }
    }
    /// <summary>
    /// 企业股权穿透
    /// </summary>
    public class EquityRatioModel
    {
        /// <summary>
        /// 股权路径
        /// </summary>
        public List<Dictionary<string, object>> path { get; set; }
        /// <summary>
        /// 股权结构
        /// </summary>
        public List<Dictionary<string, object>> structure { get; set; }
    }

}
