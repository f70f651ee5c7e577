namespace TORNERIA.Mobile.Business.ViewModels
{
    /// <summary>
    /// Names of the fields every table has.
    /// </summary>
    public static class FieldName
    {
        public enum BaseField
        {
            UserSign,
            UserName,
            CreateDate
        }
    }
}
