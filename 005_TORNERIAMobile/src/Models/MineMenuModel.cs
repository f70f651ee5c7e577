namespace TORNERIA.Mobile.Core.Models.Mine.Menu
{
    /// <summary>
    /// Navigation names of the pages the mine menu opens.
    /// </summary>
    public static class MineMenuModel
    {
        public const string CompanyListPage = nameof(CompanyListPage);
        public const string CompanyLoginPage = nameof(CompanyLoginPage);
        public const string OAWritePage = nameof(OAWritePage);
        public const string OADesignEditPage = nameof(OADesignEditPage);
    }
}
