/*
 * Data check result: NONE is 0, Error is 1, and UserChoose is 2.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum DataCheckResultType
    {
        NONE=0,
        Error=1,
        UserChoose=2,
    }
}
