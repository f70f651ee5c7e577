/*
 * Trigger events Add (1) and Update (2); the default 0 names neither.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum OrderTiggerEventType : short
    {
        Add =1,

        Update =2
    }
}
