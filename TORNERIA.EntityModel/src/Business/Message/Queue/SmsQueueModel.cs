/*
 * Queue message for an SMS send: phone numbers and template parameters as string arrays, plus a
 * numeric template ID.
 */
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 短信消息
    /// </summary>
    public class SmsQueueModel
    {
        public string[] PhoneNumberSet { get; set; }
        public string[] TemplateParamSet { get; set; }
        public int TemplateID { get; set; }
        public int CompanyID { get; set; }
        public int UserSign { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// Takes the local time with its offset when the object is built.
        /// </summary>
        public DateTimeOffset CreateDate { get; set; } = DateTimeOffset.Now;
    }
}
