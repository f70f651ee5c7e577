/*
 * Returns a message's ID, time and text. CreateDate uses MessagePack's native DateTime formatter,
 * which keeps the value's Kind.
 */
using System;
using MessagePack;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    public class ImMsgResultModel
    {
        public long MsgID { set; get; }

        [MessagePackFormatter(typeof(MessagePack.Formatters.NativeDateTimeFormatter))]
        public DateTime CreateDate { set; get; }

        public string MsgText { set; get; }
    }
}
