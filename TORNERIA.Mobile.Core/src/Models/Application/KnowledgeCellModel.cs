/*
 * Builds a knowledge-base list cell from either a folder or a file record, picking the cell
 * template and precomputing the display texts.
 */
using TORNERIA.EntityModel.Business.KnowledgeBase.DB;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Models.Application
{
    public class KnowledgeCellModel : SAPGroupListBaseModel
    {
        private bool _isSel;

        public bool IsSel
        {
            get => _isSel;
            set => SetProperty(ref _isSel, value);
        }

        public bool IsFolder { get; set; }
        public long FileId { get; set; }

        public string IconName { get; set; }
        public string FileName { get; set; }
        public string Remark { get; set; }
        public string TimeAndSize { get; set; }
        public string DownloadAndReadCounts { get; set; }
        public long FolderId { get; set; }

        public KnowledgeCellModel()
        {
        }

        /// <summary>
        /// If both a folder and a file are passed, the file branch runs last and overwrites
        /// IsFolder, TemplateName, FolderId and FileName.
        /// </summary>
        public KnowledgeCellModel(FolderDBModel folder, FileDBModel file, bool isSelect = false)
        {
            if (folder != null)
            {
                IsFolder = true;
                TemplateName = "FileFolder_Cell";
                FolderId = folder.FolderId;
                FileName = folder.FolderName;
            }

            if (file != null)
            {
                IsFolder = false;
                TemplateName = "File_Normal_Cell";
                FileId = file.FileId;
                FolderId = file.FolderId;
                FileName = file.FileName;
                IconName = OAFileNameHelper.GetFilePicName(FileName, null);
                Remark = file.Remark;
                // Files without a remark use a template that has no remark line.
                if (string.IsNullOrEmpty(Remark))
                {
                    TemplateName = "File_Normal_WithoutRemark_Cell";
                }

                // Null or empty results from the helpers are turned into empty strings, so the
                // cases below compare against one value.
                string update = TimeTypeHelper.ChangeTimeToFormatStr(file.CreateDate, "yyyy.MM.dd HH:mm");
                if (string.IsNullOrEmpty(update))
                {
                    update = "";
                }

                string size = OAFileNameHelper.ChangeFileSizeToShowSize(file.FileSize);
                if (string.IsNullOrEmpty(size))
                {
                    size = "";
                }

                // Joins the formatted create time and size, dropping whichever is empty; e.g. time
                // T and size 2KB give T followed directly by the BigSmall label, a colon and 2KB,
                // with no separator after T.
                if (update == "" && size == "")
                {
                    TimeAndSize = "";
                }
                else if (update == "")
                {
                    TimeAndSize = AppResource.BigSmall + ":" + size;
                }
                else if (size == "")
                {
                    TimeAndSize = update;
                }
                else
                {
                    TimeAndSize = update + AppResource.BigSmall + ":" + size;
                }

                // Read and download counts are printed as integers, e.g. 3 and 5 give the Read
                // text, :3, a space, the DownLoad text and :5.
                DownloadAndReadCounts = string.Format("{0}:{1:D} {2}:{3:D}",
                    AppResource.Read, file.ReadNum,
                    AppResource.DownLoad, file.DownLoadNum);
            }
        }
    }
}
