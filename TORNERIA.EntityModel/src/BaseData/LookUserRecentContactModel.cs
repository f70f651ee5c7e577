/*
 * Carries a recent contact's CntctUser number, name and icon URL.
 */
namespace TORNERIA.EntityModel.BaseData
{
    public class LookUserRecentContactModel
    {
        public int CntctUser { get; set; }
        public string CntctUserName { get; set; }
        public string IconUrl { get; set; }
    }
}
