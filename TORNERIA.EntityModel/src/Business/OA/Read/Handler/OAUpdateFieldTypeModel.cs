/*
 * Field types for OA read updates; the single member Int has the value 0.
 */
namespace TORNERIA.EntityModel.Business.OA.Read.Handler
{
    public enum OAUpdateFieldTypeModel
    {
        Int
    }
}
