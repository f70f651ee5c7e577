namespace TORNERIA.EntityModel.Configuration
{
    /// <summary>
    /// Code of a server answer; 0 is success.
    /// </summary>
    public enum ResponseEnum
    {
        Success = 0
    }
}
