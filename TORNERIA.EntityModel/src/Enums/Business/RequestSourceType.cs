/*
 * Request origin: Web is 0, ERP is 1 and WeChat is 2.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum RequestSourceType
    {
        Web=0,
        ERP=1,
        WeChat=2
    }
}
