namespace TORNERIA.EntityModel.Param.ListReq
{
    /// <summary>
    /// 分片列表请求: 取最新一页时 IsGetNew = true, DataPoint = 0; 往前翻页时送上次返回的 DataPoint (Unix 毫秒)
    /// </summary>
    public class ListSlipReqModel
    {
        public bool IsGetNew { get; set; }

        public long DataPoint { get; set; }

        public int PageSize { get; set; } = 20;

        public string SearchText { get; set; }

        public System.DateTime? BeginDate { get; set; }

        public System.DateTime? EndDate { get; set; }

        public int UserSign { get; set; }

        public int CompanyID { get; set; }
    }
}
