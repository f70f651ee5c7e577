using Prism.Mvvm;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// Form model for adding a project. CardName, OwnerName and PrjMembers raise notification
    /// because picker rows write them.
    /// </summary>
    public class OAAddProjectModel: BindableBase
    {
        /// <summary>
        /// The form's code row binds ProjectCode, not this property.
        /// </summary>
        public string PrjCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string PrjName { get; set; }
        /// <summary>
        /// 项目代码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 所属客户ID
        /// </summary>
        public string CardCode { get; set; }

        private string _cardName="";
        /// <summary>
        /// 所属客户名
        /// </summary>
        public string CardName { get => _cardName; set => SetProperty(ref _cardName, value); }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int ProjectStatus { get; set; }
       
        /// <summary>
        /// 是否公开
        /// </summary>
        public bool IsPublic { get; set; }
       
        /// <summary>
        /// 用户代码
        /// </summary>
        public long UserSign { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public long OwnerCode { get; set; }

        /// <summary>
        /// This is the name shown for the owner. OwnerCode holds the id and is not updated when
        /// this changes.
        /// </summary>
        private string _ownerName = "";
        /// <summary>
        /// 负责人名字
        /// </summary>
        public string OwnerName { get => _ownerName; set => SetProperty(ref _ownerName, value); }

        /// <summary>
        /// Unlike the other backing fields, this has no initial value and starts as null.
        /// </summary>
        private string _prjMembers;
        /// <summary>
        /// 项目成员
        /// </summary>
        public string PrjMembers { get => _prjMembers; set => SetProperty(ref _prjMembers, value); }

        /// <summary>
        /// 首字母拼音
        /// </summary>
        public string FirstPinyin { get; set; }

        public int RowNum { get; set; }
    }
}
