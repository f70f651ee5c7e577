namespace TORNERIA.Mobile.ViewModels.Login
{
    /// <summary>
    /// One country or region of the platform list: its name and dialling code, e.g. "中国" "+86".
    /// </summary>
    public class CountryCodeModel
    {
        public string Chinese { get; set; }
        public string Code { get; set; }
    }
}
