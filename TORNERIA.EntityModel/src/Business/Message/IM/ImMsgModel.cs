/*
 * Carries one IM message: company, sender, group and message IDs, an offset-aware creation time,
 * the structured MsgContent alongside a plain MsgText, and a free string map in Data.
 */
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    public class ImMsgModel
    {
        public int CompanyID { set; get; }

        public int UserSign { set; get; }

        public long GroupID { set; get; }

        public DateTimeOffset CreateDate { set; get; }

        public MsgContentModel MsgContent { set; get; }

        /// <summary>
        /// 通知类消息，服务器首先@全局业助，客户端根据此属性判断是否需要通知
        /// </summary>
        public bool IsAtMe { set; get; }

        public Dictionary<string, string> Data { set; get; }
        public string SessionKey { set; get; }
        /// <summary>
        /// IM1.0兼容 false:服务器响应的消息，true:通知消息
        /// </summary>
        public bool IsNotify { set; get; }

        public long MsgID { set; get; }

        public string MsgText { set; get; }
    }
}
