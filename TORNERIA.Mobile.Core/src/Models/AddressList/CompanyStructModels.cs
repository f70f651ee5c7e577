/*
 * Row models for the address book and the people and structure pickers, all bindable so that ticks
 * and first/last flags refresh the bound cells. SAPGroupListBaseModel carries the template key and
 * CellHigh that every row needs. SelCompanyStructModel adds a selection flag that the user,
 * common-use and struct rows inherit. The static builders of CompanyStructStructShowModel turn
 * contact groups, roles and departments into rows whose Content is the member count, and they mark
 * the first and last row of each list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Prism.Mvvm;
using TORNERIA.EntityModel.BaseData.Look;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Models.AddressList
{
    /// <summary>
    /// Base of the rows shown in grouped lists; TemplateName is the resource key of the row's
    /// DataTemplate (see SAPGroupListTemplateSelector).
    /// </summary>
    public class SAPGroupListBaseModel : BindableBase
    {
        public SAPGroupListBaseModel()
        {
        }

        /// <summary>
        /// Used when the template and CellHigh are known up front; the parameterless form leaves
        /// TemplateName null and CellHigh 0.
        /// </summary>
        public SAPGroupListBaseModel(string templateName, int cellHigh)
        {
            TemplateName = templateName;
            CellHigh = cellHigh;
        }

        public string TemplateName { get; set; }

        public int CellHigh { get; set; }

        /// <summary>
        /// Set through SetProperty, so a change raises PropertyChanged for bound cells; the
        /// builders below set it for index 0.
        /// </summary>
        private bool _isFirstCell;
        public bool IsFirstCell
        {
            get => _isFirstCell;
            set => SetProperty(ref _isFirstCell, value);
        }

        private bool _isLastCell;
        public bool IsLastCell
        {
            get => _isLastCell;
            set => SetProperty(ref _isLastCell, value);
        }
    }

    /// <summary>
    /// A row that can be ticked in the struct picker.
    /// </summary>
    public class SelCompanyStructModel : SAPGroupListBaseModel
    {
        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }

    /// <summary>
    /// A colleague row of the address book and the people picker.
    /// </summary>
    public class AddressListUserModel : SelCompanyStructModel
    {
        public AddressListUserModel()
        {
        }

        /// <summary>
        /// Without a template name the row uses the address book's "companyUserCell".
        /// </summary>
        public AddressListUserModel(UserModel userModel, string templateName = null)
        {
            // The template name is set before the null check, so even a row built from a null user
            // gets a template; all its other fields then keep their defaults.
            TemplateName = templateName ?? "companyUserCell";
            if (userModel == null)
                return;
            CompanyID = userModel.CompanyID;
            UserSign = userModel.UserSign;
            UserName = userModel.UserName;
            IconUrl = userModel.IconUrl;
            PinYin = userModel.PinYin;
            // The user's DeptNames is kept as DeptInfo, and ToUserModel copies it back.
            DeptInfo = userModel.DeptNames;
            MobilePhone = userModel.MobilePhone;
            Email = userModel.Email;
            RoleNames = userModel.RoleNames;
            PlatformUserSign = userModel.PlatformUserSign;
        }

        public int CompanyID { get; set; }
        public int UserSign { get; set; }
        public long PlatformUserSign { get; set; }
        public string UserName { get; set; }
        public string IconUrl { get; set; }
        public string PinYin { get; set; }
        public string DeptInfo { get; set; }
        public string MobilePhone { get; set; }
        public string Email { get; set; }
        public string RoleNames { get; set; }

        /// <summary>
        /// Builds a new UserModel from the row's fields, reversing the constructor's copy, and
        /// fills ID last.
        /// </summary>
        public UserModel ToUserModel()
        {
            var model = new UserModel
            {
                CompanyID = CompanyID,
                UserSign = UserSign,
                PlatformUserSign = PlatformUserSign,
                UserName = UserName,
                IconUrl = IconUrl,
                PinYin = PinYin,
                DeptNames = DeptInfo,
                MobilePhone = MobilePhone,
                Email = Email,
                RoleNames = RoleNames
            };
            // GetPrimaryKey runs on the filled model, after the initializer has set every field.
            model.ID = model.GetPrimaryKey();
            return model;
        }
    }

    /// <summary>
    /// "All company" / "my department" rows of the picker.
    /// </summary>
    public class SelCommonUseModel : SelCompanyStructModel
    {
        public SelCompanyStructEnum StructType { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string IconName { get; set; }
    }

    /// <summary>
    /// One step of the department breadcrumb; the last step is shown without arrow and in grey.
    /// </summary>
    public class CompanyStructStructNameModel : BindableBase
    {
        public string Code { get; set; }
        public string Name { get; set; }

        private bool _isLastCell;
        public bool IsLastCell
        {
            get => _isLastCell;
            set
            {
                // SetProperty returns true only when the value changed, so the two derived
                // properties are re-announced only then. They have no fields of their own and
                // would otherwise stay stale in the bound view.
                if (SetProperty(ref _isLastCell, value))
                {
                    RaisePropertyChanged(nameof(IsShowRightArrow));
                    RaisePropertyChanged(nameof(TextColor));
                }
            }
        }

        public bool IsShowRightArrow => !IsLastCell;

        public Color TextColor => IsLastCell ? Color.FromHex("#999999") : Color.FromHex("#1E90FF");
    }

    /// <summary>
    /// The "by department / by role / by contact group" rows.
    /// </summary>
    public class CompanyStructStructTypeModel : SAPGroupListBaseModel
    {
        public CompanyStructStructTypeEnum StructType { get; set; }
        public string Content { get; set; }
    }

    /// <summary>
    /// A department, role or contact-group row with the number of its members.
    /// </summary>
    public class CompanyStructStructShowModel : SelCompanyStructModel
    {
        public DeptModel Dept { get; set; }
        public RoleModel Role { get; set; }
        public LookUserContactGroupModel Group { get; set; }

        public string IconName { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }

        /// <summary>
        /// Builds one row per contact group in the given order; a null list gives an empty list,
        /// not null.
        /// </summary>
        public static List<CompanyStructStructShowModel> GetGroupStructShowInfo(List<LookUserContactGroupModel> groupArray, string templateName)
        {
            var result = new List<CompanyStructStructShowModel>();
            if (groupArray == null)
                return result;
            for (int i = 0; i < groupArray.Count; i++)
            {
                var group = groupArray[i];
                // Content is the member count as text, 0 when Items is null, and a null
                // templateName falls back to "StructShowCell". With three groups, the rows at
                // index 0 and 2 are first and last; a single group is both.
                result.Add(new CompanyStructStructShowModel
                {
                    Group = group,
                    Title = group.Name,
                    Content = (group.Items?.Count ?? 0).ToString(),
                    IconName = "contact_group.png",
                    TemplateName = templateName ?? "StructShowCell",
                    CellHigh = 44,
                    IsFirstCell = i == 0,
                    IsLastCell = i + 1 == groupArray.Count
                });
            }
            return result;
        }

        /// <summary>
        /// Always returns a collection holding exactly one group with a blank header; when
        /// roleArray is null that group is empty.
        /// </summary>
        public static ObservableCollection<SAPGroupArrayModel> GetRoleStructShowInfo(List<RoleModel> roleArray, Dictionary<int, List<int>> roleUsersDic, string templateName)
        {
            var groupModel = new SAPGroupArrayModel
            {
                GroupHigh = 1,
                GroupHeaderTemplateName = "GroupHeaderBlankCell",
            };
            if (roleArray != null)
            {
                // Rows are ordered by PinYin, and the first/last flags refer to this sorted order,
                // not the input order.
                var list = roleArray.OrderBy(c => c.PinYin).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    var role = list[i];
                    int count = 0;
                    // A role missing from the dictionary, a null user list or a null dictionary
                    // counts as 0 members.
                    if (roleUsersDic != null && roleUsersDic.TryGetValue(role.RoleID, out var users) && users != null)
                    {
                        count = users.Count;
                    }
                    groupModel.Add(new CompanyStructStructShowModel
                    {
                        Role = role,
                        Title = role.RoleName,
                        Content = count.ToString(),
                        IconName = "role_struct.png",
                        TemplateName = templateName ?? "StructShowCell",
                        CellHigh = 44,
                        IsFirstCell = i == 0,
                        IsLastCell = i + 1 == list.Count
                    });
                }
            }
            return new ObservableCollection<SAPGroupArrayModel> { groupModel };
        }

        /// <summary>
        /// Works like the role builder, but keeps the departments' input order and returns the
        /// group itself; a null array yields an empty group.
        /// </summary>
        public static SAPGroupArrayModel GetDeptStructShowInfo(List<DeptModel> deptArray, Dictionary<string, List<int>> deptUsersDic, string templateName)
        {
            var groupModel = new SAPGroupArrayModel
            {
                GroupHigh = 1,
                GroupHeaderTemplateName = "GroupHeaderBlankCell",
            };
            if (deptArray == null)
                return groupModel;
            for (int i = 0; i < deptArray.Count; i++)
            {
                var dept = deptArray[i];
                int count = 0;
                // DeptCode is tested first because Dictionary.TryGetValue throws on a null key;
                // such a department shows 0.
                if (deptUsersDic != null && dept.DeptCode != null && deptUsersDic.TryGetValue(dept.DeptCode, out var users) && users != null)
                {
                    count = users.Count;
                }
                groupModel.Add(new CompanyStructStructShowModel
                {
                    Dept = dept,
                    Title = dept.DeptName,
                    Content = count.ToString(),
                    IconName = "dept_struct.png",
                    TemplateName = templateName ?? "StructShowCell",
                    CellHigh = 44,
                    IsFirstCell = i == 0,
                    IsLastCell = i + 1 == deptArray.Count
                });
            }
            return groupModel;
        }
    }
}
