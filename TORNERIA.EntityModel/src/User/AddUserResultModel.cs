namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 增加用户返回结果
    /// </summary>
    public class AddUserResultModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public AddUserResultModel()
        {
            // ErrorMsg starts as an empty string rather than null, so callers can read its length
            // or compare it without a null check.
            ErrorMsg = "";
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public int IndexID { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 拼音
        /// </summary>
        public string PinYin { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 头像地址
        /// </summary>
        public string IconUrl { get; set; }

        /// <summary>
        /// 是否为更新数据
        /// </summary>
        public bool IsModify { get; set; }
    }
}
