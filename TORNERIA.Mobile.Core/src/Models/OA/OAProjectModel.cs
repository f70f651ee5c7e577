/*
 * Selectable project row in a grouped list. The second constructor fills it from a project lookup
 * item and derives its display strings.
 */
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAProjectModel : SAPGroupListBaseModel
    {
        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        public string PrjCodeStr { get; set; }
        public string PublicStatus { get; set; }
        public bool IsSelModel { get; set; }//是否带对对勾
        public long PrjCode { get; set; }
        public string FirstPinyin { get; set; }
        public string PrjName { get; set; }
        public string ProjectCode { get; set; }
        public string Remark { get; set; }
        public bool IsPublic { get; set; }
        public int OwnerCode { get; set; }
        public string OwnerName { get; set; }

        /// <summary>
        /// Sets nothing, so PrjCodeStr, PublicStatus and the text fields stay null.
        /// </summary>
        public OAProjectModel()
        {
        }

        public OAProjectModel(EntityModel.Business.MasterData.LookProjectListItemModel itemModel)
        {
            PrjCode = itemModel.PrjCode;
            FirstPinyin = itemModel.FirstPinyin;
            PrjName = itemModel.PrjName;
            ProjectCode = itemModel.ProjectCode;
            Remark = itemModel.Remark;
            IsPublic = itemModel.IsPublic;
            OwnerCode = itemModel.OwnerCode;
            OwnerName = itemModel.OwnerName;
            // A null or empty remark becomes the No_Remark resource text. A null ProjectCode gives
            // a PrjCodeStr of "". PublicStatus is the Public or Secret resource text, depending on
            // IsPublic.
            if (string.IsNullOrEmpty(Remark))
            {
                Remark = AppResource.No_Remark;
            }
            PrjCodeStr = ProjectCode ?? "";
            PublicStatus = IsPublic ? AppResource.Public : AppResource.Secret;
        }
    }
}
