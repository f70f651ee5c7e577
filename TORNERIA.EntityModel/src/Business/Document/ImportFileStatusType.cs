/*
 * Short-backed processing state of an imported file: waiting, handled, or error.
 */
namespace TORNERIA.EntityModel.Business.Document  
{
    public enum ImportFileStatusType : short
    {
        WaitHandle = 0,
        HasHandleDown = 1,
        Error = 2
    }
}
