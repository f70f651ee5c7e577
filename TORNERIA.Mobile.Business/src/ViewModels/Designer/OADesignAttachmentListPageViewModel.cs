/*
 * Shows the attachments handed over on navigation and lets the user delete, open or confirm them.
 * NavigationTransParams stores the company, the mixed item list, the edit flag and the trans type,
 * then UpdateContent rebuilds ContentArray by wrapping each AttachmentItemModel, OAAlbumCellModel
 * or OAFileChooseCellModel in an OAMDAttachmentShowModel; items of any other type are left out of
 * the display. Deleting removes the item from that same list and rebuilds the display, and
 * ConfirmCommand goes back with the list. In read-only mode a tap on a stored attachment opens
 * OAShowImagePage for pictures or KnowledgeDetailPage otherwise.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Business.Document;
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Extensions;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using Xamarin.Forms;
using System.IO;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Models.Common;
using Naxam.TopTabbedPage.Forms;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.EntityModel.Business.KnowledgeBase.DB;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OADesignAttachmentListPageViewModel : SAPCallBackBaseModel
    {
        private CompanyModel _companyModel;
        /// <summary>
        /// The list received from the caller, not a copy; deletions remove from this object, and it
        /// is what ConfirmCommand passes back.
        /// </summary>
        private List<object> _oriList;
        private bool _isEdit;
        private string _transType;
        private string _confirmStr;
        private List<OAMDAttachmentShowModel> _contentArray;

        public OADesignAttachmentListPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OAAttachmentListTransModel model)
            {
                _companyModel = model.CompanyModel;
                _oriList = model.AttachmentList;
                _isEdit = model.isEdit;
                _transType = model.TransType;
                // An empty string in read-only mode is what turns ConfirmCommand into a no-op,
                // because that command checks the length of ConfirmStr.
                ConfirmStr = _isEdit ? AppResource.Confirm : "";
            }

            // Runs even when the parameter is of another type; if no list was stored yet,
            // UpdateContent returns without touching ContentArray.
            UpdateContent();
        }

        private void UpdateContent()
        {
            if (_oriList == null)
            {
                return;
            }

            List<OAMDAttachmentShowModel> tempList = new List<OAMDAttachmentShowModel>();
            int oriCount = _oriList.Count;
            for (var i = 0; i < oriCount; i++)
            {
                var oriModel = _oriList[i];
                if (oriModel is AttachmentItemModel model)
                {
                    OAMDAttachmentShowModel showModel = new OAMDAttachmentShowModel
                    {
                        TemplateName = "Attachment_Attachment_Cell",
                        AttachmentModel = model,
                        ShowDeleteBtn = _isEdit,
                        TransType = _transType,
                        AttachmentCode = model.Code
                    };


                    // The display name starts as FileName, falling back to FileID; picture files
                    // then show Field2 instead, and everything else, including an empty name, goes
                    // through GetFilePicName.
                    showModel.FileName = string.IsNullOrEmpty(model.FileName) ? model.FileID : model.FileName;
                    if (!string.IsNullOrEmpty(showModel.FileName) &&
                        StingCategory.IsPicture(showModel.FileName))
                    {
                        showModel.FileName = model.Field2;
                    }
                    else
                    {
                        showModel.FileName = OAFileNameHelper.GetFilePicName(showModel.FileName);
                    }

                    // Uses the raw model.FileName, not the display name computed above, when
                    // Content is empty.
                    showModel.Content = string.IsNullOrEmpty(model.Content)
                        ? model.FileName
                        : model.Content;
                    // A null size shows as an empty string rather than a zero size.
                    showModel.FileSize = model.FileSize == null
                        ? ""
                        : OAFileNameHelper.ChangeFileSizeToShowSize(model.FileSize.Value);

                    tempList.Add(showModel);
                }
                else if (oriModel is OAAlbumCellModel imageModel)
                {
                    // Album images get no file name, size or code; only the image template and the
                    // delete flag differ from attachment cells.
                    OAMDAttachmentShowModel showModel = new OAMDAttachmentShowModel()
                    {
                        TemplateName = "Attachment_Image_Cell",
                        AttachmentModel = imageModel,
                        ShowDeleteBtn = _isEdit,
                        TransType = _transType
                    };

                    tempList.Add(showModel);
                }
                else if (oriModel is OAFileChooseCellModel fileModel)
                {
                    // Files picked on the device reuse the attachment template, with Desc shown as
                    // the size text.
                    OAMDAttachmentShowModel showModel = new OAMDAttachmentShowModel()
                    {
                        TemplateName ="Attachment_Attachment_Cell",
                        AttachmentModel = fileModel,
                        ShowDeleteBtn = _isEdit,
                        FileName = OAFileNameHelper.GetFilePicName(fileModel.FileName),
                        Content = fileModel.FileName,
                        FileSize = fileModel.Desc,
                        TransType = _transType
                    };

                    tempList.Add(showModel);
                }
            }

            // A new list is assigned each time rather than editing the old one, so SetProperty
            // receives a different reference and bound views refresh.
            this.ContentArray = tempList;
        }


        public string ConfirmStr
        {
            get => _confirmStr;
            set { SetProperty(ref _confirmStr, value); }
        }

        public List<OAMDAttachmentShowModel> ContentArray
        {
            get => _contentArray;
            set { SetProperty(ref _contentArray, value); }
        }

        /// <summary>
        /// Each read of this property builds a new Command instance.
        /// </summary>
        public Command ConfirmCommand
        {
            get
            {
                return new Command(async (t) =>
                {
                    // Only acts in edit mode, where ConfirmStr was set to a non-empty text.
                    if (NullDataHandle.SAPToString(ConfirmStr).Length > 0)
                    {
                        await AsyncGoBack(_oriList, false);
                    }
                });
            }
        }

        public Command DelAttachmentCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is OAMDAttachmentShowModel model)
                    {
                        DeleteAttachmentAction(model);
                    }
                });
            }
        }

        /// <summary>
        /// Matches by reference against the wrapped model, so a show model with a null
        /// AttachmentModel removes nothing. The break is needed because removing from a List during
        /// foreach would make the next iteration throw.
        /// </summary>
        private void DeleteAttachmentAction(OAMDAttachmentShowModel showModel)
        {
            foreach (var item in _oriList)
            {
                if (showModel.AttachmentModel != null && showModel.AttachmentModel == item)
                {
                    _oriList.Remove(item);
                    break;
                }
            }
            UpdateContent();
        }

        public Command SelectItemCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is OAMDAttachmentShowModel model)
                    {
                        CellItemTapedAction(model);
                    }

                });
            }
        }

        /// <summary>
        /// async void, so exceptions from the navigation are not returned to the command. Taps in
        /// edit mode are ignored, and only AttachmentItemModel cells react; album and picked-file
        /// cells do nothing.
        /// </summary>
        private async void CellItemTapedAction(OAMDAttachmentShowModel showModel)
        {
            if (showModel.ShowDeleteBtn)
            {
                return;
            }

            if (showModel.AttachmentModel is AttachmentItemModel model)
            {

                // Picture detection uses Field2 here, the same value UpdateContent shows as the
                // name of picture cells.
                if (!string.IsNullOrEmpty(model.Field2) &&
                    StingCategory.IsPicture(model.Field2))
                {
                    GoToShowPicPage(model);
                }
                else
                {
                    KnowledgePageTransModel transModel = new KnowledgePageTransModel
                    {
                        Title = model.FileName,
                        CompanyModel = _companyModel,
                        AttachmentCode = showModel.AttachmentCode
                    };
                    // Copies the attachment into a FileDBModel for the detail page; a missing size
                    // becomes 0.
                    FileDBModel fileModel = new FileDBModel()
                    {
                        FileName = model.FileName,
                        Remark = model.Content,
                        CreateDate = model.CreateDate,
                        DocumentFileID = model.FileID,
                        FileSize = model.FileSize ?? 0,
                        FileExt = model.FileExt
                    };

                    transModel.FormID = _transType;
                    transModel.FileModel = fileModel;

                    await AsyncNavigatonTo("KnowledgeDetailPage", transModel);
                }
            }
          
        }

        /// <summary>
        /// Builds a one-item list for the photo viewer. An AttachmentItemModel is used as is; an
        /// album cell is turned into a picture item whose Content is LocalIdentifier on iOS or Path
        /// elsewhere, and an empty value cancels navigation.
        /// </summary>
        private async void GoToShowPicPage(object t)
        {
            List<AttachmentItemModel> showList = new List<AttachmentItemModel>();

            AttachmentItemModel model = t as AttachmentItemModel;
            if (model != null)
            {
                showList.Add(model);
            }
            else
            {
                OAAlbumCellModel alnumModel = t as OAAlbumCellModel;
                if (alnumModel != null)
                { 
                    var fileName = Device.RuntimePlatform == Device.iOS ? alnumModel.LocalIdentifier : alnumModel.Path;
                    if (string.IsNullOrEmpty(fileName))
                    {
                        return;
                    }

                    var itemModel = new AttachmentItemModel()
                    {
                        MediaType = IMMediaType.Pic,
                        Content = fileName
                    };

                    showList.Add(itemModel);
                }
            }

            var showModel = new OAPhotoBrowerModel()
            {
                ShowList = showList,
                StartIndex = 0,
                ShowTitleView = false,
                HiddenTitleViewWhenTap = false
            };
            // StartIndex 0 opens the viewer on the only item in the list.
            await AsyncNavigatonTo("OAShowImagePage", showModel, true, false);
        }


    }
}
