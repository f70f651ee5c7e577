using System;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// Nullable fields stay null when the value was never set.
    /// </summary>
    public class UserPasswordModel
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 用户密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 锁定
        /// </summary>
        public bool Locked { get; set; }
        /// <summary>
        /// 外部账户
        /// </summary>
        public bool IsExternal { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifyPwdDate { get; set; }
        /// <summary>
        /// 平台账户
        /// </summary>
        public long? PlatformUserSign { get; set; }
        /// <summary>
        /// 账户激活
        /// </summary>
        public bool? IsActived { get; set; }
        /// <summary>
        /// 锁定结束时间
        /// </summary>
        public DateTime? LockEndDate { get; set; }
    }
}
