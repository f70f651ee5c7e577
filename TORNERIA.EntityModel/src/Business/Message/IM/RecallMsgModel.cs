/*
 * Request to recall message MsgID in group GroupID, identified with user OptUser.
 */
namespace TORNERIA.EntityModel.Business.Message.IM
{
    public class RecallMsgModel
    {
        public int OptUser { get; set; }

        public long GroupID { get; set; }

        public long MsgID { set; get; }

        public string MsgText { set; get; }
    }
}
