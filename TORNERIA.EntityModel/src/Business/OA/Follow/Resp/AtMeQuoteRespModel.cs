/*
 * Response for a mention entry together with the item it quotes. The mentioning record's own
 * fields come first, then Quote-prefixed fields for the quoted item. It does not inherit from the
 * comment models, so any shared field must be kept in step by hand.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Follow.Resp
{
    public class AtMeQuoteRespModel
    {
        public CurrTypeEnum CurrType { get; set; }
        public QuoteTypeEnum QuoteType { get; set; }

        public long Code { get; set; }
        public int UserSign { get; set; }
        public OAOrderType OrderType { get; set; }
        public long DocEntry { get; set; }
        public string FormID { get; set; }
        public long TemplateID { get; set; }
        public DateTime CreateDate { get; set; }
        public DeviceType DeviceType { get; set; }
        public string DeviceName { get; set; }
        public string Content { get; set; }
        public List<AtModel> At { get; set; }
        /// <summary>
        /// AtText and FormName are left out of JSON and column mapping, so clients never receive
        /// them.
        /// </summary>
        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public string AtText { get; set; }
        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public string FormName { get; set; }
        public long BaseCode { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// The quoted image is identified by an index here, unlike the full URL used in the comment
        /// quote response.
        /// </summary>
        public long QuoteImageIndex { get; set; }
        public long QuoteCode { get; set; }
        public int QuoteUserSign { get; set; }
        public string QuoteUserName { get; set; }
        public string QuoteContent { get; set; }
        public List<AtModel> QuoteAt { get; set; }
        public bool QuoteHasVideo { get; set; }
        public bool QuoteHasVoice { get; set; }
        public bool QuoteHasImage { get; set; }
        public bool QuoteHasLoc { get; set; }
        public bool QuoteHasFile { get; set; }
        public string QuoteFormName { get; set; }
        public bool MsgSourceIsDel { get; set; }//是否源消息被删除
        public string MsgDelContent { get; set; }//原始消息已经被删除时的提示内容
        public int CompanyID { get; set; }
        public int QuoteCompanyID { get; set; }
    }
}
