using System.Collections.Generic;
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.IC
{
    /// <summary>
    /// One row per setting code in T_ICSE.
    /// </summary>
    [TableInfo("T_ICSE")]
    public class ICSettingModel
    {
        /// <summary>
        /// 设置ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }
        /// <summary>
        /// 询价单流转是否按顺序（询价人员以外，需要按照某个顺序供应商进行报价，如果一个供应商报完价之后，才能下一个供应商进行报价）。
        /// </summary>
        public bool ICFlowSequence { get; set; }

        /// <summary>
        /// 开启后，角色内所有报价人的报价
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public List<int> LookAllQuoteUser { get; set; }

        /// <summary>
        /// 手动添加向角色内所有报价人广播的公开的询价单， 选择角色Code
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public List<int> LookPublicInqRole { get; set; }

        /// <summary>
        /// 转采购申请QID  添加默认的属于流程申请+采购申请的表单
        /// </summary>
        public string ForwardPurQID { get; set; }
        /// <summary>
        /// 匹配供应商->QID 存储SearchTemplateID 添加只属于供应商的表单
        /// </summary>
        public string MatchSupplierQID { get; set; }
        /// <summary>
        /// 默认的搜索网站
        /// </summary>
        [ColumnInfo(Name = "SearchWebSiteText", JsonMap = true)]
        public List<ICSearchWebSiteModel> SearchWebSites { get; set; }

        /// <summary>
        /// 报价时是否自动全选  打开报价，自动填充预估价格
        /// </summary>
        public bool AutoSelectAllQuote { get; set; }

        /// <summary>
        /// 询价单行复制时，是否复制报价
        /// </summary>
        public bool EnabledCopyRowQuote { get; set; }

        /// <summary>
        /// 允许查看主页->询价单的列表中，那些字段是不向某些角色展示的
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public List<string> NotQuoterNotReadFields { get; set; }

        /// <summary>
        /// 现采购QID  
        /// </summary>
        public string GetHistoryQuoteQID { get; set; }
        /// <summary>
        /// 启用的功能是否开启批量报价， 开启后采购员点报价，再起现有的向所有使用询价单中所有未报价的物料进行报价
        /// </summary>
        public bool EnabledBatchQuote { get; set; }

        /// <summary>
        /// 猎取报价时，必填的字段
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public List<string> WebSearchQuoteNotNullFields { get; set; }

        /// <summary>
        /// 供应商报价
        /// </summary>
        public string CheckQuoteQID { get; set; }

        /// <summary>
        /// 添加报价的QID  
        /// </summary>
        public string WebSearchToQuoteQID { get; set; }


        /// <summary>
        /// 不允许第四个发送报价消息
        /// </summary>
        public bool NotSendInqMsg { get; set; }
        /// <summary>
        /// 不允许第四个发送报价消息
        /// </summary>
        public bool NotSendQuoteMsg { get; set; }

        /// <summary>
        /// 报价的询价单，加粗显示
        /// </summary>
        public bool BoldInqHasUnReadQuote { get; set; }

        /// <summary>
        /// 保存后，刷新数据
        /// </summary>
        public bool RefreshByAfterSave { get; set; }
    }

}
