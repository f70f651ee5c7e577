/*
 * Count paired with a company ID.
 */
namespace TORNERIA.EntityModel.Business.OA.Look
{
    public class LookTodoCountModel
    {
        public int CompanyID { get; set; }
        public int Count { get; set; }
    }
}
