/*
 * Holds one like and the message it quotes as plain settable properties with no logic; no member
 * carries an ignore attribute, unlike AtMeQuoteRespModel's AtText and FormName, so serializers see
 * every property.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Follow.Resp
{
    /// <summary>
    /// A like together with the liked message. The Quote fields describe the quoted source.
    /// </summary>
    public class PraiseQuoteRespModel
    {
        public long Code { get; set; }
        public int CompanyID { get; set; }
        public OAOrderType OrderType { get; set; }
        public long DocEntry { get; set; }
        /// <summary>
        /// Strings and lists here have no initializer and stay null until set, unlike
        /// OABaseForQuoteModel, where FormID, FormName and DeviceName start as empty strings.
        /// </summary>
        public string FormID { get; set; }
        public long TemplateID { get; set; }
        public int UserSign { get; set; }
        public DateTime CreateDate { get; set; }
        public DeviceType DeviceType { get; set; }
        public string DeviceName { get; set; }
        public int OrderCreateUser { get; set; }
        public string UserName { get; set; }
        public CurrTypeEnum CurrType { get; set; }
        public QuoteTypeEnum QuoteType { get; set; }
        public string Content { get; set; }
        public List<AtModel> At { get; set; }

        /// <summary>
        /// These flags describe the record itself, while the QuoteHas flags further down describe
        /// the quoted source; neither set has a file flag, unlike AtMeQuoteRespModel's
        /// QuoteHasFile.
        /// </summary>
        public bool HasVideo { get; set; }
        public bool HasVoice { get; set; }
        public bool HasImage { get; set; }
        public bool HasLoc { get; set; }
        public long BaseCode { get; set; }

        /// <summary>
        /// BaseUserSign is a long while UserSign and QuoteUserSign are int, so copying it into
        /// either one needs an explicit narrowing cast.
        /// </summary>
        public long BaseUserSign { get; set; }

        public long QuoteImageIndex { get; set; }
        public long QuoteCode { get; set; }
        public int QuoteCompanyID { get; set; }
        public int QuoteUserSign { get; set; }
        public string QuoteUserName { get; set; }
        public string QuoteContent { get; set; }
        public List<AtModel> QuoteAt { get; set; }
        public bool QuoteHasVideo { get; set; }
        public bool QuoteHasVoice { get; set; }
        public bool QuoteHasImage { get; set; }
        public bool QuoteHasLoc { get; set; }
        public string QuoteFormName { get; set; }
        /// <summary>
        /// When MsgSourceIsDel is true, MsgDelContent replaces the quoted content.
        /// </summary>
        public bool MsgSourceIsDel { get; set; }//是否源消息被删除
        public string MsgDelContent { get; set; }//原始消息已经被删除时的提示内容
    }
}
