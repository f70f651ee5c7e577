/*
 * NewTask starts at 1 and the later actions count up from there, ending with Invalid at 17.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAMoreFuctionType
    {
        NewTask = 1,
        Remind,
        ToDo,
        Tag,
        Focus,
        Delete,
        Cancel,
        AddSign,
        Flow,
        Previous,
        Delay,
        Finished,
        Closed,
        Edit,
        Custom,
        ReApproval, //重新提交
        Invalid, //重新起草
    }
}
