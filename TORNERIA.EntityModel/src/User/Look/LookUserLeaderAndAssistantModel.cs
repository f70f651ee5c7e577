/*
 * Pairs the name records of a leader and an assistant.
 */
namespace TORNERIA.EntityModel.User.Look
{
    public class LookUserLeaderAndAssistantModel
    {
        public ViewUserNameModel Leader { get; set; }
        public ViewUserNameModel Assistant { get; set; }
    }
}
