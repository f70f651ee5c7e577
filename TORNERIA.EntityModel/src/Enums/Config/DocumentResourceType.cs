/*
 * Classifies a document resource by file kind; UnKnown is 0, so an unset value reads as unknown.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum DocumentResourceType : int
    {
        UnKnown=0,
        Txt = 1,

        Word =2,

        Excel =3,

        Pdf =4,

        HTML =5,

        /// <summary>
        /// 图片
        /// </summary>
        Image =6
    }

}
