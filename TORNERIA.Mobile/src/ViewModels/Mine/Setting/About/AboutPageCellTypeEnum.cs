namespace TORNERIA.Mobile.ViewModels.Mine.Setting.About
{
    /// <summary>
    /// The rows of the about page, kept in CommonTitleContentModel.Index.
    /// </summary>
    public enum AboutPageCellTypeEnum
    {
        CompanyProfile
    }
}
