/*
 * Company read filter: Assign, Person or NotFilter, numbered 1 to 3, with no member at 0.
 */
namespace TORNERIA.EntityModel.Business.OA.Read.Req
{
    public enum ReadCompanyFilter
    {
        Assign=1,
        Person=2,
        NotFilter=3
    }
}
