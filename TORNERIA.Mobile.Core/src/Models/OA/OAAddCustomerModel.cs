using Prism.Mvvm;


namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// Form model for adding a customer. Only GroupCodeName, LocAddress and ContactName raise
    /// change notification, matching the picker rows that write them.
    /// </summary>
    public class OAAddCustomerModel : BindableBase
    {
        public int RowNum { get; set; }
        public string FirstPinyin { get; set; }
        public int CompanyID { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string CardCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CardName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string E_Mail { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        public int GroupCode { get; set; }

        /// <summary>
        /// Starts empty so the bound row shows its placeholder until a type is chosen.
        /// </summary>
        private string _groupCodeName = "";
        public string GroupCodeName { get => _groupCodeName; set => SetProperty(ref _groupCodeName, value); }
        /// <summary>
        /// 纬度
        /// </summary>
        public float Lat { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public float Lng { get; set; }

        /// <summary>
        /// Filled by the map picker. Lat and Lng are set separately and do not notify.
        /// </summary>
        private string _locAddress = "";
        public string LocAddress { get => _locAddress; set => SetProperty(ref _locAddress, value); }
        /// <summary>
        /// 备注
        /// </summary>
        public string Notes { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public long OwnerCode { get; set; }
        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// An int here, but a long on OAAddProjectModel.
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 网址
        /// </summary>
        public string WebSite { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public string UpdateDate { get; set; }
        /// <summary>
        /// 更新人id
        /// </summary>
        public string UpdateUser { get; set; }
        /// <summary>
        /// 人员
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 客户位置和当前位置的距离
        /// </summary>
        public int Distance { get; set; }


        /// <summary>
        /// Starts empty, not null, like the other picker-backed fields.
        /// </summary>
        private string _contactName = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get => _contactName; set => SetProperty(ref _contactName, value); }
    }


    /// <summary>
    /// Carries a name and phone number between pages. Both are plain strings with no format checks.
    /// </summary>
    public class OAAddCustomerTransParamsModel
    {
        public string UserName { get; set; }

        public string PhoneNum { get; set; }
    }
}
