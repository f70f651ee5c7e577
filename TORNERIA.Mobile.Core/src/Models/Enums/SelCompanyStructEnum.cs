/*
 * AllCompany starts at 1, so the last member, Contact, is 7.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum SelCompanyStructEnum
    {
        AllCompany = 1,
        MineDept,
        Colleague,
        Dept,
        Role,
        Staff,
        Contact,
    }
}
