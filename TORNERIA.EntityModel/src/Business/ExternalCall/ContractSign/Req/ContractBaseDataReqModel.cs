namespace TORNERIA.EntityModel.Business.ExternalCall.ContractSign.Req
{
    /// <summary>
    /// 合同基础数据请求模型
    /// </summary>
    public class ContractBaseDataReqModel
    {
        /// <summary>
        /// 模块类型
        /// </summary>
        public string FormID { get; set; }
        /// <summary>
        /// 单据编码
        /// </summary>
        public int DocEntry { get; set; }
        /// <summary>
        /// 单据分析ID（进入界面时面板的参数）
        /// </summary>
        public string ReportID { get; set; }
        /// <summary>
        /// 单据分析ID2（点击控制台切换获取详情面板所需参数）
        /// </summary>
        public string ReportID2 { get; set; }
    }
}
