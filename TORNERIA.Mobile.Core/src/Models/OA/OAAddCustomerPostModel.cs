using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// Add customer post model.
    /// </summary>
    public class OAAddCustomerPostModel
    {
        /// <summary>
        /// 客户信息
        /// </summary>
        public List<object> T_OCRD { get; set; } = new List<object>();
        /// <summary>
        /// 地址
        /// </summary>
        public List<object> T_OCRD2 { get; set; } = new List<object>();
        /// <summary>
        /// 联系人
        /// </summary>
        public List<object> T_OCPR { get; set; } = new List<object>();
        /// <summary>
        /// 客户代码
        /// </summary>
        public List<object> T_OCRD3 { get; set; } = new List<object>();
    }
}
