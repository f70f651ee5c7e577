
namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// A single settings row keyed by Code. It holds the query IDs, the order-scraping service
    /// login and the switches that steer its download and processing.
    /// </summary>
    [TableInfo("T_ZDWS")]
    public class ZdwSettingModel
    {
        /// <summary>
        /// 代码
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }
        /// <summary>
        /// 指定失信查询id
        /// </summary>
        public string QueryID { get; set; }
        /// <summary>
        /// 指定失信执行查询id
        /// </summary>
        public string FinishExecQueryID { get; set; }
        /// <summary>
        /// 流程数据，如果从抓单网下载无法网络无法下载，用此参数直接下载
        /// </summary>
        public string FlowData { get; set;}

        /// <summary>
        /// 是否重新刷新失信，执行的生成数据
        /// </summary>
        public bool FinishRefresh { get; set; }
        /// <summary>
        /// 指定失信查询条数
        /// </summary>
        public string QueryID2 { get; set; }
        /// <summary>
        /// 指定失信执行条数
        /// </summary>
        public string FinishExecQueryID2 { get; set; }
        /// <summary>
        /// 指定司法查询id
        /// </summary>
        public string JudicialQueryID { get; set; }

        /// <summary>
        /// 指定司法风险查询id
        /// </summary>
        public string JudicialFinishQueryID { get; set; }
        /// <summary>
        /// 抓单网登录用户
        /// </summary>
        public string ZdwLoginUser { get; set; }
        /// <summary>
        /// 抓单网登录密码
        /// </summary>
        public string ZdwLoginPwd { get; set; }
        /// <summary>
        /// excel系统配置
        /// </summary>
        public string ExcelConfig { get; set; }

        /// <summary>
        /// These API query IDs sit beside the download query IDs above. Each names the query used
        /// for one kind of change: new, executed, edited, delayed, closed and modified-finished.
        /// </summary>
        public string ApiQueryID { get; set; }
        public string ApiExecQueryID { get; set; }
        public string ApiEditQueryID { get; set; }
        public string ApiDelayQueryID { get; set; }
        public string ApiCloseQueryID { get; set; }
        /// <summary>
        /// All six are plain strings with no default, so an unset ID stays null rather than empty.
        /// </summary>
        public string ApiModifyFinishQueryID { get; set; }
        /// <summary>
        /// 抓单网下载查询清单时，是否不截图
        /// </summary>
        public bool NotScreenshot { get; set; }
        /// <summary>
        /// 读取excel表格，本地处理数据
        /// </summary>
        public bool OnlyReadExcel { get; set; }
        /// <summary>
        /// 无限读取数据
        /// </summary>
        public bool InfiniteRead { get; set; }
        /// <summary>
        /// 是否查询过往数据
        /// </summary>
        public bool IsQueryOldData { get; set; }
        /// <summary>
        /// 是否启动光学识别
        /// </summary>
        public bool IsStartORC { get; set; }
    }
}
