namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// Minimal user reference: ID, name and avatar.
    /// </summary>
    public class ViewUserNameModel
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 头像图片
        /// </summary>
        public string IconUrl { get; set; }
    }
}
