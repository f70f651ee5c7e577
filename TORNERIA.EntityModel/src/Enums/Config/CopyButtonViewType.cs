/*
 * Chooses which copy buttons appear; All's value 3 equals CopyFrom | CopyTo (1 | 2), though the
 * type has no Flags attribute.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum CopyButtonViewType : int
    {
        NONE =0,
        CopyFrom = 1,
        CopyTo =2,
        All =3
    }

}
