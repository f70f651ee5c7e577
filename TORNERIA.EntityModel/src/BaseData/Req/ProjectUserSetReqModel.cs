/*
 * Carries a project's code, name and status, the status as a plain int.
 */
namespace TORNERIA.EntityModel.BaseData.Req
{
    public class ProjectUserSetReqModel
    {
        public int PrjCode { get; set; }

        public string PrjName { get; set; }

        public int ProjectStatus { get; set; }
    }
}
