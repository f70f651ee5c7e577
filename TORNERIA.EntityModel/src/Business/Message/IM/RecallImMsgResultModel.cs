/*
 * Result of recalling a message: its ID and its text.
 */
namespace TORNERIA.EntityModel.Business.Message.IM
{
    public class RecallImMsgResultModel
    {
        public long MsgID { set; get; }

        public string MsgText { set; get; }
    }
}
