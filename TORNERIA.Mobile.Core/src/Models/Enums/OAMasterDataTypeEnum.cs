/*
 * Values run from None at 0 to All at 8. OABillApproved equals User (6), and CUSTOMER and BPartner
 * equal Customer (1).
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAMasterDataTypeEnum
    {
        None,
        Customer,
        Contact,
        Project,
        Role,
        Dept,
        User,
        Company,
        All,
        OABillApproved = User,
        CUSTOMER = Customer,
        BPartner = Customer,
    }
}
