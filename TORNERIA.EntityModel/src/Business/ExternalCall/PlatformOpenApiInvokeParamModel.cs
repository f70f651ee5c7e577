using TORNERIA.EntityModel.Enums.PlatformManagement;

namespace TORNERIA.EntityModel.Business.ExternalCall
{
    /// <summary>
    /// Request to call a platform open API on behalf of a user and company. ApiParams is passed
    /// through as a single string.
    /// </summary>
    public class PlatformOpenApiInvokeParamModel
    {
        /// <summary>
        /// 用户标识
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 调用类型
        /// </summary>
        public PlatformOpenApiType ApiType { get; set; }
        /// <summary>
        /// 调用API参数
        /// </summary>
        public string ApiParams { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否返回
        /// </summary>
        public bool IsReturn { get; set; }
        /// <summary>
		/// 调用次数
        /// API 次数可以自定义用多少加载多少次置多少数
        /// </summary>
        public int ApiNumber { get; set; } = 1;
    }
}
