namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAAddCustomerCellTypeEnum
    {
        /// <summary>
        /// None is 0. The members mix customer, project and contact fields, so each form uses only
        /// a subset.
        /// </summary>
        None,
        ShortName,
        FullName,
        CustomerType,
        Location,
        DetailAddress,
        Tel,
        Email,
        Fax,
        Web,
        Contactor,
        Note,
        PrjCode,
        PrjName,
        OwnerCode,
        PrjMembers,
        BelongCustomer,
        PrjRemark,
        Name,
        MobilePhone,
        Postion,
        Male,
        Company,
        Work,
        QQ,
        WeChat,
        Phone1,
        Phone2,
        Address,
        Open,
        CustomerField,
    }
}
