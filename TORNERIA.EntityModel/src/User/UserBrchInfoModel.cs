using System.Collections.Generic;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// One department the user belongs to, with its leader and assistant user IDs; Assistants may
    /// be null.
    /// </summary>
    public class UserBrchInfoModel
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public int BrchId { get; set; }
        /// <summary>
        /// 领导
        /// </summary>
        public int Leader { get; set; }
        /// <summary>
        /// 助手
        /// </summary>
        public List<int> Assistants { get; set; }
    }
    
}
