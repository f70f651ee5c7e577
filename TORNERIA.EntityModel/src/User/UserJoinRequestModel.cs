using TORNERIA.EntityModel.Enums.Business;
using System;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// AssignedDepts and Roles default to empty strings, so the stored JSON text is never null.
    /// </summary>
    public class UserJoinRequestModel
    {
        /// <summary>
        /// 加入请求用户
        /// </summary>
        public int RequestUser { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 里邀用户
        /// </summary>
        public int InviteUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 理由描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public UserRequestJoinStatus Status { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime OptDate { get; set; }
        /// <summary>
        /// 操作用户
        /// </summary>
        public int OptUser { get; set; }

        /// <summary>
        /// 部门JSON
        /// </summary>
        public string Depts { get; set; } = "";
        /// <summary>
        /// 角色JSON
        /// </summary>
        public string Roles { get; set; } = "";
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public long LastModifyTime { get; set; }
    }
}
