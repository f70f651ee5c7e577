namespace TORNERIA.Mobile.Core.Models.Mine.Menu
{
    /// <summary>
    /// Names of the pages the "mine" tab opens.
    /// </summary>
    public static class MineMenuModel
    {
        public const string OAWritePage = "OAWritePage";
        public const string OADesignEditPage = "OADesignEditPage";
        public const string CompanyListPage = "CompanyListPage";
        public const string CompanyLoginPage = "CompanyLoginPage";
    }
}
