/*
 * Declares plain request and response shapes exchanged with the server, grouped by namespace:
 * attendance punches and monthly statistics, weekly and yearly report summaries, knowledge-base
 * folders and files, document sharing, and master-data lookup list items. The types carry no
 * logic. The only default is the RecordItems list, which is created empty. Dates sent in requests
 * are DateTimeOffset values, which keep the device's offset together with the moment.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.WifiSign;

namespace TORNERIA.EntityModel.Business.WifiSign.Resp
{
    /// <summary>
    /// The user's shift of the day, as the attendance page reads it.
    /// </summary>
    public class UserShiftDateModel : ShiftRespModel
    {
    }

    /// <summary>
    /// The punches of one day.
    /// </summary>
    public class RecordRespModel
    {
        public long ID { get; set; }
        /// <summary>
        /// Starts empty, so a new instance with no punches can be enumerated without a null check.
        /// </summary>
        public List<RecordItemRespModel> RecordItems { get; set; } = new List<RecordItemRespModel>();
    }

    public class StatMonthRespModel
    {
        /// <summary>
        /// Holds one user's totals for the month; the Show fields are strings, so those totals are
        /// not summed or compared as numbers here.
        /// </summary>
        public int UserSign { get; set; }
        public string UserName { get; set; }
        public string ShowTotalWorkTime { get; set; }
        public string ShowRealWorkTime { get; set; }
        public int SignInCount { get; set; }
        public int SignOutCount { get; set; }
        public int BeLateCount { get; set; }
        public int LeaveEarlyCount { get; set; }
        public int AbsenteeismCount { get; set; }
        public int FieldCount { get; set; }
    }

    public class StatUserMonthRespModel
    {
        /// <summary>
        /// Describes one day of one user's month: WeekDay and the work times are strings, while the
        /// two statuses use RecordType values for the start and end punches.
        /// </summary>
        public string WeekDay { get; set; }
        public string GroupName { get; set; }
        public string ShowTotalWorkTime { get; set; }
        public string ShowRealWorkTime { get; set; }
        public RecordType OnWorkStatus { get; set; }
        public RecordType OutWorkStatus { get; set; }
        public string ShowOnWorkTime { get; set; }
        public string ShowOutWorkTime { get; set; }
    }
}

namespace TORNERIA.EntityModel.Business.WifiSign.Req
{
    /// <summary>
    /// A punch: the shift it belongs to and the punch itself.
    /// </summary>
    public class RecordSaveReqModel
    {
        /// <summary>
        /// Groups a single punch with the group and shift it belongs to; IsField and IsPre are
        /// flags sent along with it.
        /// </summary>
        public long ID { get; set; }
        public int GroupID { get; set; }
        public int ShiftID { get; set; }
        public bool IsField { get; set; }
        public bool IsPre { get; set; }
        public RecordItemSaveReqModel RecordItem { get; set; }
    }

    public class RecordItemSaveReqModel
    {
        /// <summary>
        /// LineNum numbers a punch within its record; RecordItemRemarkSaveReqModel uses the same ID
        /// and LineNum pair to point at one punch.
        /// </summary>
        public int LineNum { get; set; }
        public string WifiName { get; set; }
        public string MacAddress { get; set; }
        /// <summary>
        /// Coordinates are decimal rather than double, so their digits are carried without binary
        /// rounding.
        /// </summary>
        public decimal Lng { get; set; }
        public decimal Lat { get; set; }
        public string Address { get; set; }
        public string DeviceID { get; set; }
        public string ImageUrl { get; set; }
        public string Remark { get; set; }
    }

    public class RecordItemRemarkSaveReqModel
    {
        public long ID { get; set; }
        public int LineNum { get; set; }
        public string Remark { get; set; }
    }

    public class RecordReqModel
    {
        public DateTimeOffset SignDate { get; set; }
    }

    public class StatMonthReqModel
    {
        /// <summary>
        /// CurrentPage and PageSize page through the result; the summary parameter types below use
        /// the same pair.
        /// </summary>
        public DateTimeOffset SignDate { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
    }

    public class StatUserMonthReqModel
    {
        public DateTimeOffset SignDate { get; set; }
        /// <summary>
        /// Narrows the month to a single user by UserSign.
        /// </summary>
        public int UserSign { get; set; }
    }
}

namespace TORNERIA.EntityModel.Business.MasterData.Report
{
    public class UserWeekSummaryModel
    {
        /// <summary>
        /// Items holds per-day entries keyed by DayOfWeek, beside the week and month counts.
        /// </summary>
        public int RowNum { get; set; }
        public int UserSign { get; set; }
        public string UserName { get; set; }
        public int WeekCount { get; set; }
        public int MonthCount { get; set; }
        public int WeekColor { get; set; }
        public int MonthColor { get; set; }
        public List<WeekSummaryModel> Items { get; set; }
    }

    /// <summary>
    /// One day of a week summary.
    /// </summary>
    public class WeekSummaryModel
    {
        public DayOfWeek DayOfWeek { get; set; }
        public int Count { get; set; }
        public int Color { get; set; }
    }

    public class UserYearSummaryModel
    {
        public int RowNum { get; set; }
        public int UserSign { get; set; }
        public string UserName { get; set; }
        public int Year { get; set; }
        public int Count { get; set; }
    }

    public class UserWeekSummaryParamModel
    {
        /// <summary>
        /// WeekDate picks the week; UserSign, OrderType and FormID narrow the query.
        /// </summary>
        public DateTimeOffset WeekDate { get; set; }
        public int UserSign { get; set; }
        public TORNERIA.EntityModel.Enums.OA.OAOrderType OrderType { get; set; }
        public string FormID { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
    }

    public class UserYearSummaryParamModel
    {
        /// <summary>
        /// Pages the yearly summary in the same way as the week summary.
        /// </summary>
        public int Year { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
    }
}

namespace TORNERIA.EntityModel.Business.KnowledgeBase.DB
{
    public class FolderDBModel
    {
        /// <summary>
        /// Forms a folder tree: each folder lists its child Folders and its Files, and ParentId
        /// links a folder back to its parent, so the tree can be walked down or up.
        /// </summary>
        public long FolderId { get; set; }
        public string FolderName { get; set; }
        public long ParentId { get; set; }
        public List<FolderDBModel> Folders { get; set; }
        public List<FileDBModel> Files { get; set; }
    }

    public class FileDBModel
    {
        public long FileId { get; set; }
        public long FolderId { get; set; }
        public string FileName { get; set; }
        public string FileExt { get; set; }
        public long FileSize { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// DocumentFileID is a string key, unlike the numeric FileId and FolderId; AllowRead and
        /// AllowDownLoad are per-file permission flags.
        /// </summary>
        public string DocumentFileID { get; set; }
        public DateTime? CreateDate { get; set; }
        public int DownLoadNum { get; set; }
        public int ReadNum { get; set; }
        public bool AllowRead { get; set; }
        public bool AllowDownLoad { get; set; }
    }
}

namespace TORNERIA.EntityModel.Business.KnowledgeBase.Req
{
    public class FolderGetReqModel
    {
        public long FolderId { get; set; }
        /// <summary>
        /// IncludeFile asks for the Files list as well as the subfolders.
        /// </summary>
        public bool IncludeFile { get; set; }
    }
}

namespace TORNERIA.EntityModel.DocumentService.Req
{
    public class FileShareAddReqModel
    {
        /// <summary>
        /// Links a document FileID, a form and a knowledge-base file ID under an attachment code.
        /// </summary>
        public string FileID { get; set; }
        public string FormID { get; set; }
        public long KnFileID { get; set; }
        public int AttachmentCode { get; set; }
    }
}

namespace TORNERIA.EntityModel.Business.MasterData
{
    public class LookBPartnerListItemModel
    {
        public int RowNum { get; set; }
        public string CardCode { get; set; }
        public string CardName { get; set; }
        public string ShortName { get; set; }
        public string FirstPinyin { get; set; }
        public string Address { get; set; }
        public int OwnerCode { get; set; }
        public string OwnerName { get; set; }
        /// <summary>
        /// Distance is an int and DistanceDesc is its text form; Lat and Lng are decimal, like the
        /// punch coordinates.
        /// </summary>
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public int Distance { get; set; }
        public string DistanceDesc { get; set; }
    }

    public class LookContactListItemModel
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string FirstPinyin { get; set; }
        public string Position { get; set; }
        public string CompanyName { get; set; }
        public string Cellolar { get; set; }
        public string CardCode { get; set; }
    }

    public class LookProjectListItemModel
    {
        /// <summary>
        /// PrjCode is numeric while ProjectCode is text; both are kept.
        /// </summary>
        public long PrjCode { get; set; }
        public string ProjectCode { get; set; }
        public string PrjName { get; set; }
        public string FirstPinyin { get; set; }
        public bool IsPublic { get; set; }
        public int OwnerCode { get; set; }
        public string OwnerName { get; set; }
        public string Remark { get; set; }
    }
}
