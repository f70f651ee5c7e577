/*
 * Groups the name records of a lead, an assistant, and a fixed CC user.
 */
namespace TORNERIA.EntityModel.User.Look
{
    public class LookUserImportantModel
    {
        public ViewUserNameModel Lead { get; set; }
        public ViewUserNameModel Assistant { get; set; }
        public ViewUserNameModel FixedSignCCUser { get; set; }
    }
}
