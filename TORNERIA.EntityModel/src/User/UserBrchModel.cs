namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// AssistantJson holds the assistants as JSON text, so two rows only compare equal when that
    /// text matches exactly.
    /// </summary>
    public class UserBrchModel
    {
        /// <summary>
        /// 用户兄号
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 部门ID
        /// </summary>
        public int BrchId { get; set; }
        /// <summary>
        /// 部门中领导用户兄号
        /// </summary>
        public int Leader { get; set; }
        /// <summary>
        /// 部门中助手用户兄号
        /// </summary>
        public string AssistantJson { get; set; }
    }
}
