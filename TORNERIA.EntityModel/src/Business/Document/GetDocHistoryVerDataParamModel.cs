namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// Parameters for reading the historical version data of a document.
    /// </summary>
    public class GetDocHistoryVerDataParamModel
    {
        /// <summary>
        /// 表单代码
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 单据id
        /// </summary>
        public object DocEntry { get; set; }

        /// <summary>
        /// 单据代码
        /// 明细扩展表时必填
        /// 0表示循环
        /// -1表示不读取
        /// </summary>
        public long Code { get; set; }
    }
}
