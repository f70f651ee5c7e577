/*
 * Builds a display model for one comment notification from a CommentQuoteRespModel and the message
 * group type. The constructor fills in the author avatar, a formatted time-and-device line, the
 * comment body and the quoted source item. It sets each part's visibility from the group type and
 * the quote type. The optional avatar dictionary and company model affect only the avatar, the
 * quote icon URL and the quote CompanyID. All properties are plain auto-properties, so values set
 * after construction do not notify bound views.
 */
using Prism.Mvvm;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.Comment.Resp;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Services.OA;
using System;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.Message
{
    public class OAMessageATMeModel : BindableBase
    {
        #region main
        public string HeaderURL { get; set; }
        public string UserName { get; set; }
        public EntityModel.Enums.OA.OAOrderType OrderType { get; set; }
        public long DocEntry { get; set; }
        public int UserSign { get; set; }
        public string FormName { get; set; }
        public string TimeAndDeviceInfo { get; set; }
        public string Content { get; set; }
        public List<EntityModel.Business.OA.OABase.AtModel> At { get; set; }
        public string QuoteIconURL { get; set; }
        public string QuoteContent { get; set; }
        public List<EntityModel.Business.OA.OABase.AtModel> QuoteAt { get; set; }
        public bool MsgSourceIsDel { get; set; }
        public QuoteTypeEnum QuoteType { get; set; }
        public bool ViewIsNotAllowReply { get; set; }
        public bool FromNameIsVisible { get; set; }
        public bool RepleyBtnIsVisible { get; set; }
        public bool PraiseBgIsVisible { get; set; }
        public string WhoPraiseMe { get; set; }
        public bool ContentIsVisible { get; set; }
        public bool SubContentIsVisible { get; set; }
        public EntityModel.Business.OA.OABase.OABaseModel ContentOAModel { get; set; }
        public CommentShortModel SubContentOAModel { get; set; }
        #endregion
        /// <summary>
        /// Returns the instance itself, so a template can bind the whole model as a single value.
        /// </summary>
        public OAMessageATMeModel CurInfoModel
        {
            get
            {
                return this;
            }
        }

        public OAMessageATMeModel() : base()
        {

        }

        public OAMessageATMeModel(CommentQuoteRespModel commentModel, EntityModel.Enums.Message.MessageType GroupType, Dictionary<int, string> headerUrlDic = null, Storage.CompanyModel companyModel = null) : this()
        {
            // Uses "icon_user_default.png" when no dictionary is passed or when the dictionary has
            // no entry for the author's UserSign.
            this.HeaderURL = headerUrlDic != null && headerUrlDic.ContainsKey(commentModel.UserSign) ? headerUrlDic[commentModel.UserSign] : "icon_user_default.png";
            UserName = commentModel.UserName;
            UserSign = commentModel.UserSign;
            FormName = commentModel.QuoteFormName;
            OrderType = commentModel.OrderType;
            DocEntry = commentModel.DocEntry;
            // Only the TapDynamicReview group sets the name flag and the reply-button flag, and it
            // shows exactly one of them according to ViewIsNotAllowReply. Every other group leaves
            // both false.
            if (GroupType == EntityModel.Enums.Message.MessageType.TapDynamicReview)
            {
                if (ViewIsNotAllowReply)
                {
                    FromNameIsVisible = false;
                    RepleyBtnIsVisible = true;
                }
                else
                {
                    FromNameIsVisible = true;
                    RepleyBtnIsVisible = false;
                }
                
            }
            DateTimeOffset now = TimeTypeHelper.ChangeDateTimeOffsetToDateTime(commentModel.CreateDate);
            DateTimeOffset dateNow = DateTime.Now;
            // The array is indexed by DayOfWeek, where Sunday is 0, so it must stay in
            // Sunday-first order.
            string[] weekArray2 = new string[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            string week = weekArray2[(int)now.DayOfWeek];
            // Times in the current year leave out the year: month 3, day 5 at 09:07 gives
            // "03.05(weekday)09:07". Times in other years get the year and a dot in front.
            if (now.Year == dateNow.Year)
            {
                TimeAndDeviceInfo = string.Format("{0:D2}.{1:D2}({2}){3:D2}:{4:D2}", now.Month, now.Day, week, now.Hour, now.Minute);
            }
            else
            {
                TimeAndDeviceInfo = string.Format("{0}.{1:D2}.{2:D2}({3}){4:D2}:{5:D2}", now.Year, now.Month, now.Day, week, now.Hour, now.Minute);
            }
            if (!string.IsNullOrEmpty(commentModel.DeviceName))
            {
                TimeAndDeviceInfo = TimeAndDeviceInfo + " 来自" + commentModel.DeviceName;
            }

            if (GroupType == EntityModel.Enums.Message.MessageType.TapCommentFromPraise)
            {
                PraiseBgIsVisible = true;
                WhoPraiseMe = "赞了我的" + commentModel.QuoteFormName;
            }
            Content = commentModel.Content;
            // When the source is deleted, Content shows a deletion notice. ContentIsVisible below
            // is still computed from the original comment text.
            if (commentModel.MsgSourceIsDel)
            {
                Content = "此评论已经被删除";
            }
            ContentIsVisible = !string.IsNullOrEmpty(commentModel.Content);
            ContentOAModel = new EntityModel.Business.OA.OABase.OABaseModel()
            {
                Content = Content,
                At = commentModel.At
            };
            // SubContentIsVisible starts as false. This chain sets it to true only for the two
            // praise groups, and the Dynamic_Comment check after it turns even those back to
            // false.
            if (GroupType == EntityModel.Enums.Message.MessageType.TapMeReply)
            {
                SubContentIsVisible = false;
            }
            else if (GroupType == EntityModel.Enums.Message.MessageType.TapMyPostPraise || GroupType == EntityModel.Enums.Message.MessageType.TapCommentFromPraise)
            {
                SubContentIsVisible = true;
            }
            else if (commentModel.QuoteType == QuoteTypeEnum.Dynamic_WorkFlow)
            {
                SubContentIsVisible = false;
            }
            if (commentModel.QuoteType == QuoteTypeEnum.Dynamic_Comment)
            {
                SubContentIsVisible = false;
            }
            this.At = commentModel.At;

            if (string.IsNullOrEmpty(commentModel.QuoteImageFullUrl))
            {
                // When there is no quote image, the icon comes from OAIconService's default for
                // the order type. "0" is passed when FormID is null or empty.
                this.QuoteIconURL = OAIconService.GetDefaultImageName("", EntityModel.Enums.TeamWork.ModuleType.OA, commentModel.OrderType, string.IsNullOrEmpty(commentModel.FormID) ? "0" : commentModel.FormID, "0");
            }
            else
            {
                this.QuoteIconURL = URLCategory.URLAddress(commentModel.QuoteImageFullUrl, companyModel);
            }

            this.QuoteContent = commentModel.QuoteContent;
            this.QuoteAt = commentModel.QuoteAt;
            this.MsgSourceIsDel = commentModel.MsgSourceIsDel;
            this.QuoteType = commentModel.QuoteType;
            // The quoted-item model is created only when it is visible, so SubContentOAModel stays
            // null otherwise. CompanyID becomes 0 when no company model was passed.
            if (SubContentIsVisible)
            {
                SubContentOAModel = new CommentShortModel()
                {
                    Content = QuoteContent,
                    At = commentModel.QuoteAt,
                    UserSign = commentModel.QuoteUserSign,
                    UserName = commentModel.QuoteUserName,
                    CompanyID = companyModel == null ? 0 : companyModel.ID
                };
            }
        }
    }
}
