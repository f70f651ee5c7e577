/*
 * Holds the navigation parameters gathered when an OA list is opened and turns them into the
 * request that loads the list. GetQueryParamsInfo chooses between two request shapes. When
 * MessageModel is set, it builds a message-group request from Company and MessageModel. Otherwise
 * it builds an OA list request from the filter fields. GetOAListPostParams instead returns a fresh
 * parameter object that carries only the order type, with IsGetNew set.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.ApiData;
using TORNERIA.EntityModel.Business.Message.Req;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    //OA列表进入的跳转参数
    public class OAListParamsModel
    {
        public CompanyModel Company { get; set; }
        public string Title { get; set; }
        public bool ForceShowBatchApprove { get; set; }
        public OAOrderType OrderType { get; set; }

        //******消息显示参数******
        public MessageGroupTitleListItemModel MessageModel { get; set; }
        //******OA查询参数******
        public OAFilterMeRelatType MeRelats { get; set; }
        public OAFilterStatusEnum StatusRelats { get; set; }
        /// <summary>
        /// Defaults to true, so the search bar shows unless a caller turns it off.
        /// </summary>
        public bool ShowSearchBar { get; set; } = true;
        public string FormID { get; set; }
        public string DocEntry { get; set; }
        public string FromType { get; set; }
        public string SearchText { get; set; }
        public long TagID { get; set; }
        public int TargetUserSign { get; set; }
        public int AroundType { get; set; }
        public string AroundValue { get; set; }
        public int CompanyID { get; set; }
        public bool IsGetNew { get; set; }
        public bool ReadOver { get; set; }
        public long DataPoint { get; set; }
        public bool IsNoGetCompanyInfo { get; set; }
        public bool IsOAExtendList { get; set; }
        public string OAIconURL { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public List<UnionRelatModel> UnionRelats { get; set; }

        /// <summary>
        /// Copies only OrderType and forces IsGetNew to true. Every other field of the returned
        /// object, including Company, stays at its default.
        /// </summary>
        public OAListParamsModel GetOAListPostParams()
        {
            return new OAListParamsModel()
            {
                OrderType = OrderType,
                IsGetNew = true
            };
        }

        /// <summary>
        /// Needs both Company and MessageModel to be set, since it reads Company.ID and
        /// MessageModel's type fields.
        /// </summary>
        ListSlipReqModel GetMessagePostModel()
        {
            return new GroupListSlipReqMsgModel()
            {
                CompanyID = Company.ID,
                MessageType = MessageModel.MessageType,
                BaseType = MessageModel.BaseType,
            };
        }

        public ListSlipReqModel GetQueryParamsInfo()
        {
            //消息的请求，即消息列表的请求，其实请求模型都是differ一样，只不过后端对其做了一个统一的流程方便而已
            if (MessageModel != null)
            {
                return GetMessagePostModel();
            }

            var result = new OAListSlipReqModel();
            result.OrderType = OrderType;
            // A null or empty FormID becomes "0" and a null or empty SearchText becomes "", so
            // neither goes out as null.
            result.FormID = string.IsNullOrEmpty(FormID) ? "0" : FormID;
            result.SearchText = string.IsNullOrEmpty(SearchText) ? "" : SearchText;
            result.TagID = TagID;
            result.TargetUserSign = TargetUserSign;
            // The around filter is copied only when AroundValue is non-null. AroundType is cast to
            // AroundTypeEnum by its numeric value.
            if (AroundValue != null)
            {
                result.AroundType = (AroundTypeEnum)AroundType;
                result.AroundValue = AroundValue;
            }

            // MeRelats always goes out as a one-element list. StatusRelats is an empty list for
            // OAFilterStatusEnum.Empty and a one-element list otherwise.
            result.MeRelats = new List<OAFilterMeRelatType>() { MeRelats };
            result.StatusRelats = new List<OAFilterStatusEnum>();
            if (StatusRelats != OAFilterStatusEnum.Empty)
            {
                result.StatusRelats.Add(StatusRelats);
            }
            if (UnionRelats != null)
            {
                result.UnionRelats = UnionRelats;
            }
            result.DataPoint = DataPoint;
            // A null date and DateTime.MinValue both mean no bound and leave the request's date
            // unset.
            if (BeginDate != null && BeginDate != DateTime.MinValue)
            {
                result.BeginDate = BeginDate;
            }
            if (EndDate != null && EndDate != DateTime.MinValue)
            {
                result.EndDate = EndDate;
            }
            return result;
        }

    }

}
