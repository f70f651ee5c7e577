/*
 * Display model for one OA comment: the constructor copies every stored field from a
 * CommentDBModel, then derives what the view binds to. It resolves the avatar URL, chooses Delete
 * or reply text by comparing the author with the login user, formats the time with the device
 * name, and scans Files to build the image grid, the file list, the first location and the first
 * voice entry. Files is made non-null before any scan. Images are copied into new items, while
 * file and location entries stay the same objects as in Files and are changed in place.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Helpers;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OADetailCommentModel : CommentDBModel
    {

        /// <summary>
        /// 用户头像
        /// </summary>
        public string UserHeadURL { get; set; }
        /// <summary>
        /// 删除或回复
        /// </summary>
        public string DelOrReplyStr { get; set; } = Resource.AppResource.Relpy;

        /// <summary>
        /// 格式化后的时间
        /// </summary>
        public string TimeFormartStr { get; set; }

        /// <summary>
        /// 是否显示录音
        /// </summary>
        public bool VoiceVisiable { get; set; }

        /// <summary>
        /// 语音路径
        /// </summary>
        public string VoiceLocalPath { get; set; }

        /// <summary>
        /// 语音播放时间
        /// </summary>
        public string VoicePlayTime { get; set; }

        /// <summary>
        /// 经纬度的显示
        /// </summary>
        public bool AddressVisiable { get; set; }

        /// <summary>
        /// 地址显示
        /// </summary>
        public string AddressContent { get; set; }
        /// <summary>
        /// 地址具体数据
        /// </summary>
        public AttachmentItemModel AddressModel { get; set; }

        /// <summary>
        /// 图片的显示
        /// </summary>
        public bool ImageVisiable { get; set; }

        /// <summary>
        /// 图片的列表
        /// </summary>
        public List<AttachmentItemModel> ImageList { get; set; }

        /// <summary>
        /// 文件的显示
        /// </summary>
        public bool FileVisiable { get; set; }

        /// <summary>
        /// 文件的列表
        /// </summary>
        public List<AttachmentItemModel> FileList { get; set; }

        /// <summary>
        /// 图片集合高度
        /// </summary>
        public double CollectionViewHeigh { get; set; } = 10;

        /// <summary>
        /// 文件集合高度
        /// </summary>
        public double FileCollectionViewHeigh { get; set; } = 10;


        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable1 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL1 { get; set; }


        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable2 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL2 { get; set; }

        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable3 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL3 { get; set; }

        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable4 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL4 { get; set; }

        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable5 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL5 { get; set; }

        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable6 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL6 { get; set; }

        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable7 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL7 { get; set; }

        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable8 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL8 { get; set; }

        /// <summary>
        /// 是否显示子图片
        /// </summary>
        public bool SubPicVisiable9 { get; set; }

        /// <summary>
        /// 子图片的路径
        /// </summary>
        public string SubPicURL9 { get; set; }


        /// <summary>
        /// 初始化数据处理
        /// </summary>
        public OADetailCommentModel()
        {
        }

        /// <summary>
        /// companyModel is optional; without it DelOrReplyStr keeps the Relpy text and every
        /// attachment URL in Field2 stays null.
        /// </summary>
        public OADetailCommentModel(CommentDBModel oriModel, CompanyModel companyModel = null)
        {
            // Each inherited field is copied by hand, so a property added to CommentDBModel is not
            // carried over unless it is also assigned here.
            DocEntry = oriModel.DocEntry;
            OrderType = oriModel.OrderType;
            FormID = oriModel.FormID;
            TemplateID = oriModel.TemplateID;
            DeviceType = oriModel.DeviceType;
            DeviceName = oriModel.DeviceName;
            OrderCreateUser = oriModel.OrderCreateUser;
            BaseCode = oriModel.BaseCode;
            ApproveID = oriModel.ApproveID;
            ReportID = oriModel.ReportID;
            IntegralQty = oriModel.IntegralQty;
            // Files shares the list and its items with oriModel, so the Field2 and Content writes
            // in the file loop below also show on oriModel's items.
            Files = oriModel.Files;
            RelatUsers = oriModel.RelatUsers;
            Approvers = oriModel.Approvers;
            IsReport = oriModel.IsReport;
            ImMsgID = oriModel.ImMsgID;
            /******分割线******/
            CompanyID = oriModel.CompanyID;
            UserSign = oriModel.UserSign;
            Code = oriModel.Code;
            Content = oriModel.Content;
            At = oriModel.At;
            Status = oriModel.Status;
            HasImage = oriModel.HasImage;
            HasVoice = oriModel.HasVoice;
            HasVideo = oriModel.HasVideo;
            HasLoc = oriModel.HasLoc;
            BaseCompanyID = oriModel.BaseCompanyID;
            BaseUserSign = oriModel.BaseUserSign;
            CreateDate = oriModel.CreateDate;
            UserName = oriModel.UserName;
            BaseUserName = oriModel.BaseUserName;

            //移动端自己处理的
            UserHeadURL = UserService.GetUserHeadURL(CompanyID, UserSign);

            //如果是登录用户的，则改为删除
            if (companyModel != null && companyModel.LoginUser != null)
            {
                // Only the author's own comment switches the action text to Delete.
                if (companyModel.LoginUser.UserSign == UserSign)
                {
                    DelOrReplyStr = Resource.AppResource.Delete;
                }
            }

            //时间的格式化
            TimeFormartStr = TimeTypeHelper.ChangeTimeToOASpecialFormat(CreateDate);
            if (!string.IsNullOrEmpty(DeviceName))
            {
                // The device name is joined straight after the formatted time with the literal 来自
                // and no spaces, e.g. time, then 来自, then the device name.
                TimeFormartStr = string.Format("{0}{1}{2}", TimeFormartStr, "来自", DeviceName);
            }
            // A null Files becomes an empty list so the four scans below need no null checks; the
            // model then keeps a non-null Files.
            if(Files == null)
            {
                Files = new List<AttachmentItemModel>();
            }

            //图片列表
            ImageList = new List<AttachmentItemModel>();
            // index counts images only, so each copy gets a BaseRef of the comment Code and its
            // image position, e.g. Code 12 with three images gives 12_0, 12_1 and 12_2.
            int index = 0;
            foreach(var item in Files)
            {
                if(item.MediaType == IMMediaType.img)
                {
                    var newItem = new AttachmentItemModel()
                    {
                        MediaType = item.MediaType,
                        Content = item.Content,
                        FileID = item.FileID,
                        BaseRef = Code.ToString() + "_" + index.ToString()
                    };
                    index++;
                    if (!string.IsNullOrEmpty(newItem.FileID))
                    {
                        // Field2 receives the attachment URL only when the item has a FileID and
                        // companyModel was given.
                        newItem.Field2 = companyModel == null ? null : OAService.GetAttachURLWithFileID(companyModel, newItem.FileID);
                    }
                    ImageList.Add(newItem);
                }
            }
            ImageVisiable = ImageList.Count > 0;
            if (ImageVisiable)
            {
                // The grid holds three images per row at 80 per row, rounded up: 4 images give 4/3
                // = 1 plus 1 for the remainder, so 2 rows and a height of 160; with no images the
                // default 10 remains.
                CollectionViewHeigh = (ImageList.Count / 3 + (ImageList.Count % 3 == 0 ? 0 : 1)) * 80;
            }

            //文件列表
            FileList = new List<AttachmentItemModel>();
            foreach (var item in Files)
            {
                if (item.MediaType == IMMediaType.file)
                {
                    if(!string.IsNullOrEmpty(item.FileID))
                    {
                        // Unlike images, the item from Files is changed in place rather than
                        // copied.
                        item.Field2 = companyModel == null ? null : OAService.GetAttachURLWithFileID(companyModel, item.FileID);
                    }
                    // An empty Content falls back to FileName so the list always has text to show
                    // when a name exists.
                    if(string.IsNullOrEmpty(item.Content))
                    {
                        item.Content = item.FileName;
                    }
                    FileList.Add(item);
                }
            }
            FileVisiable = FileList.Count > 0;
            if (FileVisiable)
            {
                // Each file row takes 61, e.g. 3 files give 183; with no files the default 10
                // remains.
                FileCollectionViewHeigh = 61 * FileList.Count;
            }
            

            //显示地址
            foreach (var item in Files)
            {
                // Only the first location entry is shown; the break ignores any later ones.
                if (item.MediaType == IMMediaType.loc)
                {
                    AddressVisiable = true;
                    AddressContent = item.Content;
                    AddressModel = item;
                    break;
                }
            }
            //显示录音
            foreach (var item in Files)
            {
                if (item.MediaType == IMMediaType.voice)
                {
                    VoiceVisiable = true;
                    // Only the first voice entry counts, and its PlayTime is shown followed by a
                    // double-quote mark, e.g. 15 becomes 15".
                    VoicePlayTime = string.Format("{0}\"", item.PlayTime.ToString());
                    break;
                }
            }
        }
    }
}
