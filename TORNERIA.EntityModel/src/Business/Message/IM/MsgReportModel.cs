/*
 * Report element that points at a form and a query, with optional confirmation of receipt. A
 * getter-only override fixes MsgType to Report.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    /// <summary>
    /// 单据General消息体
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class MsgReportModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.Report;
        /// <summary>
        /// FocuseTab starts at -1.
        /// </summary>
        public int FocuseTab { set; get; } = -1;
        public string Title { set; get; } = string.Empty;
        public string Desc { set; get; } = string.Empty;
        public string FormID { set; get; }
        public string queryID { set; get; }
        /// <summary>
        /// QueryParams is a public field, not a property, and starts as an empty dictionary rather
        /// than null.
        /// </summary>
        public Dictionary<string, string> QueryParams = new Dictionary<string, string>();
        /// <summary>
        /// 消息签收确认
        /// </summary>
        public bool NeedConfirm { set; get; }
        /// <summary>
        /// 消息签收状态
        /// </summary>
        public int ConfirmStatus { set; get; }
    }
}
