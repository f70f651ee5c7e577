/*
 * Names eleven address-list cell kinds; with no explicit values they run from 0 to 10 in
 * declaration order.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum AddressListCellTypeEnum
    {
        Friend_Cell_Type,
        Group_Cell_Type,
        Company_Cell_type,
        EnterCompany_Cell_type,
        CreateCompany_Cell_type,
        EnterExcitCompany_Cell_type, //加入已有
        ChooseUser_Cell_type,
        OAWrite_Cell_Type,
        AddCompanyCell,
        CompanyCell,
        TestCell,
    }
}
