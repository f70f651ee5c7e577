namespace TORNERIA.EntityModel.AppPlatform
{
    /// <summary>
    /// 这个不仅仅表示存储，更是表示脱离当前公司进行的操作
    /// </summary>
    public class NotifyPlatformModel
    {
        /// <summary>
        /// Data is an untyped object. Its shape depends on NotifyType, so the receiver has to read
        /// it according to that value.
        /// </summary>
        public int CompanyID { get; set; }
        public int UserSign { get; set; }
        public NotifyPlatformType NotifyType { get; set; }
        public object Data { get; set; }
    }
    /// <summary>
    /// No explicit values are given, so members count from 0 in order. Inserting a member renumbers
    /// every member after it.
    /// </summary>
    public enum NotifyPlatformType
    {
        /// <summary>
        /// 添加公司成员
        /// </summary>
        AddCompanyUser,
        /// <summary>
        /// 公司主管变更
        /// </summary>
        HeaderUserModify,
        /// <summary>
        /// 公司超级用户变更
        /// </summary>
        SupperUserModify,
        /// <summary>
        /// 修改人员信息
        /// </summary>
        ModifyCompanyUser,
        /// <summary>
        /// 退出公司
        /// </summary>
        QuitCompany,
        PushMessage

    }
}
