using System.Collections.Generic;
using System.Data;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User;

namespace TORNERIA.Mobile.Core.Services.OA
{
    /// <summary>
    /// Rows of a query, table name to rows, with its paging.
    /// </summary>
    public class ExecuteQueryBackNewModel : ApiResult
    {
        public Dictionary<string, List<Dictionary<string, object>>> Result { get; set; }
        public int CurrentPage { get; set; }
        public int TotalPage { get; set; }
    }

    /// <summary>
    /// An attachment group of a designer field: its code and files.
    /// </summary>
    public class MobileDesignAttachmentModel
    {
        public string Code { get; set; }
        public List<TORNERIA.EntityModel.Business.Document.AttachmentItemModel> Files { get; set; }
    }

    /// <summary>
    /// The approval of a document, or the document's draft.
    /// </summary>
    public class ApproveWorkFlowDataModel
    {
        public OAApproveModel WorkFlowData { get; set; }
        public ApproveDraftOrderModel DraftOrder { get; set; }
    }

    /// <summary>
    /// The draft of a designed form sent for approval; Data is untyped, the form's tables (table -> rows) as the server sends them.
    /// </summary>
    public class ApproveDraftOrderModel
    {
        public object Data { get; set; }
    }

    public class RequestUserApproveTemplateParamModel
    {
        public string FormID { get; set; }
        public long TemplateID { get; set; }
        public DataSet OrderData { get; set; }
    }

    /// <summary>
    /// A message of the server's document check; UserChoose means the user may go on.
    /// </summary>
    public class OrderCheckModel
    {
        public string MsgDesc { get; set; }
        public bool UserChoose { get; set; }
    }

    public class ExpTypeModel
    {
        public int Code { get; set; }
        public string Name { get; set; }
    }

    public class IconModel
    {
        public string IconUrl { get; set; }
    }

    public class PartnerGroupModel
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public int GroupType { get; set; }
    }

    /// <summary>
    /// A user-defined field of a master-data table.
    /// </summary>
    public class CustomFieldModel
    {
        public int FieldID { get; set; }
        public string FieldName { get; set; }
        public string FieldCaption { get; set; }
        public FieldType FieldType { get; set; }
        public string DftValue { get; set; }
        public bool MultiLine { get; set; }
        public bool IsDropDown { get; set; }
        public DropDownSettingModel DropDownSetting { get; set; }
    }

    public class DropDownSettingModel
    {
        public List<DropDownItemModel> DropDownItems { get; set; } = new List<DropDownItemModel>();
    }

    public class DropDownItemModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A contact's home data: owner and the users it is shared with.
    /// </summary>
    public class LookHomeContactInfoModel
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public int OwnerCode { get; set; }
        public string OwnerName { get; set; }
        public List<ViewUserNameModel> ShareUsers { get; set; }
    }
}

namespace TORNERIA.EntityModel.Business.MasterData
{
    using TORNERIA.EntityModel.User;

    /// <summary>
    /// A business partner's home data.
    /// </summary>
    public class LookHomeBPartnerInfoModel
    {
        public string CardCode { get; set; }
        public string CardName { get; set; }
        public string LocAddress { get; set; }
        public bool IsConcern { get; set; }
        public int OwnerCode { get; set; }
        public string OwnerName { get; set; }
        public List<ViewUserNameModel> ShareUsers { get; set; }
    }
}

namespace TORNERIA.EntityModel.Param.Business.MasterData
{
    using System;
    using TORNERIA.EntityModel.Enums.Business;

    public class BPartnerListParamModel
    {
        public int CurrentPage { get; set; }
        public int PageSize { get; set; } = 20;
        public int LastRowNum { get; set; }
        public MasterDataSourceFilter DataSource { get; set; }
        public string SearchText { get; set; }
        public string CardCode { get; set; }
        public string CardName { get; set; }
        public string ShortName { get; set; }
        public short CardGroup { get; set; }
        public int OwnerCode { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Remark { get; set; }
        public DateTimeOffset StartTime { get; set; }
        public DateTimeOffset EndTime { get; set; }
    }

    public class NearbyBPartnerParamModel
    {
        public int CurrentPage { get; set; }
        public int PageSize { get; set; } = 20;
        public int LastRowNum { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
    }

    public class ContactListParamModel
    {
        public int CurrentPage { get; set; }
        public int PageSize { get; set; } = 20;
        public MasterDataSourceFilter DataSource { get; set; }
        public string SearchText { get; set; }
        public string CardCode { get; set; }
    }

    public class ProjectListParamModel
    {
        public int CurrentPage { get; set; }
        public int PageSize { get; set; } = 20;
        public MasterDataSourceFilter DataSource { get; set; }
        public string SearchText { get; set; }
        public string CardCode { get; set; }
        public ProjectStatusType Status { get; set; }
    }
}
