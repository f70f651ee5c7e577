/*
 * Version defaults to 1 and all three collections start empty, so a new instance has non-null
 * Content, At and ExtField. Only DocEntry starts null.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    /// <summary>
    /// IM消息
    /// </summary>
    public class MsgContentModel
    {
        public int Version { set; get; } = 1;
        public List<MsgBaseModel> Content { set; get; } = new List<MsgBaseModel>();
        public List<AtModel> At { set; get; } = new List<AtModel>();
        public Dictionary<string, object> ExtField { set; get; } = new Dictionary<string, object>();
        public string DocEntry { set; get; }
    }
}
