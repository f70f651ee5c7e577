namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// All is 3, so a default value means no permission.
    /// </summary>
    public enum ContactPermissionType
    {
        NONE = 0,
        /// <summary>
        /// 联系人类型是客户的联系人
        /// </summary>
        CustomerContact = 1,
        /// <summary>
        /// 联系人类型是供应商的联系人
        /// </summary>
        SupplierContact = 2,
        /// <summary>
        /// 所有的联系人
        /// </summary>
        All = 3

    }
}
