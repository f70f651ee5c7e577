using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// OA修改参数
    /// </summary>
    public class ChangeStatusParamModel
    {
        /// <summary>
        /// OA2.0的 DocEntry 修改状态修改时间，数据库T_OABase 的[DocEntry]
        /// </summary>
        public long DocEntry { get; set; }
    }
}
