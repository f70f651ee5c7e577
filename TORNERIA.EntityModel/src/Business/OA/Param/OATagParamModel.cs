using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// OA标签参数
    /// </summary>
    public class OATagParamModel
    {
        /// <summary>
        /// 模块类型
        /// </summary>
        public OAOrderType OrderType { get; set; }

        /// <summary>
        /// OA单据
        /// </summary>
        public long DocEntry { get; set; }

        /// <summary>
        /// 标签ID
        /// </summary>
        public long TagID { get; set; }

        /// <summary>
        /// 标签名称
        /// </summary>
        public string TagName { get; set; }
    }
}
