/*
 * Describes and builds the rows of the add and edit forms for customers, contacts and projects.
 * Each row is a bindable cell model: a title, a placeholder, a keyboard, flags for editing and for
 * a picker arrow, and a ContentBinding that names the property of the form's data object the row
 * shows. GetCellModeWithType is the factory; it maps one OAAddCustomerCellTypeEnum value to a
 * preset cell. Text rows are typed into directly. Picker rows are read-only, show an arrow, and
 * carry the tap command name the caller passes in.
 */
using System;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// TemplateName stays at its default for every cell the factory builds. BindingSelf and FieldID
    /// are never set by the factory, so callers set them when needed.
    /// </summary>
    public class OAAddCustomerCellModel : Prism.Mvvm.BindableBase
    {
        /// <summary>
        /// 显示的cell类型 
        /// </summary>
        public OAAddCustomerCellTypeEnum CellType { set; get; }
        /// <summary>
        /// 绑定的竖线标头
        /// </summary>
        public String Title { set; get; }

        /// <summary>
        /// Content notifies through SetProperty, so setting it from code refreshes a bound cell.
        /// Every other property here is a plain auto-property and should be set before the cell is
        /// bound.
        /// </summary>
        private String _content = "";
        /// <summary>
        /// 绑定显示的内容
        /// </summary>
        public String Content { set => SetProperty(ref _content, value); get { return _content; } }
        /// <summary>
        /// 绑定字段名称 version: 1.0.0.TAG.166 所有写死处理统一处理
        /// </summary>
        public string ContentBinding { set; get; } = "Content";
        /// <summary>
        /// 绑定显示的placeHolder
        /// </summary>
        public String PlaceHolder { set; get; }
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool IsEntry { set; get; } = true;
        /// <summary>
        /// 是否是多行文本
        /// </summary>
        public bool IsMulti { set; get; }
        /// <summary>
        /// 是否显示右边箭头
        /// </summary>
        public bool IsShowRightArrow { set; get; }
        /// <summary>
        /// 绑定试点击的事件名称
        /// </summary>
        public string TapCommndName { set; get; }
        /// <summary>
        /// 是否可点击
        /// </summary>
        public bool IsEnable { set; get; } = true;
        /// <summary>
        /// 是否是cell的第一个
        /// </summary>
        public bool IsFirstCell { set; get; }

        /// <summary>
        /// 是否为最下面一行xs1.0.3
        /// </summary>
        public bool IsLastCell { set; get; }
        /// <summary>
        /// 当字段为table驱动类型时保存字段ID 
        /// </summary>
        public int FieldID { get; set; }
        /// <summary>
        /// 绑定键盘类型
        /// </summary>
        public Xamarin.Forms.Keyboard Keyboard { get; set; } = Keyboard.Default;
        //显示的模板类型 -- 不需要设置
        public String TemplateName { get; set; } = "OAAddCustomerCell";
        /// <summary>
        /// 是否绑定相应类的本身     用于在OAAddCustomerCell上显示标题栏与内容
        /// </summary>
        /// <value><c>true</c> if binding self; otherwise, <c>false</c>.</value>
        public bool BindingSelf { get; set; }

        /// <summary>
        /// Returns a new cell on each call, so cells are never shared between forms. None and any
        /// unlisted enum value return null, and callers must check for it. tapCommndName is copied
        /// only into picker cells: CustomerType, Location, Contactor, OwnerCode, PrjMembers,
        /// BelongCustomer and Male. Every other case ignores it. Example: GetCellModeWithType(Tel)
        /// gives a numeric-keyboard cell bound to "Tel", with the plain input placeholder.
        /// </summary>
        public static OAAddCustomerCellModel GetCellModeWithType(OAAddCustomerCellTypeEnum cellType, string tapCommndName = null)
        {
            OAAddCustomerCellModel returnModel = null;
            // The three placeholder texts are read once up front. Each case then picks one: must
            // for required text fields, input for optional ones, choose for pickers.
            var must = AppResource.Please_Input_Must;
            var input = AppResource.Please_Input;
            var choose = AppResource.Please_Choose;
            switch (cellType)
            {
                // ShortName is the only case that sets IsFirstCell. No case sets IsLastCell, so
                // the caller marks the last row itself.
                case OAAddCustomerCellTypeEnum.ShortName:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Customer_ShortName,
                            PlaceHolder = must,
                            IsFirstCell = true,
                            ContentBinding = "ShortName"
                        };
                    }
                    break;
                // Binds to "CardName", the same target as BelongCustomer. The two differ only in
                // that this one is a free-text entry.
                case OAAddCustomerCellTypeEnum.FullName:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Customer_FullName,
                            PlaceHolder = input,
                            ContentBinding = "CardName"
                        };
                    }
                    break;
                // A typical picker cell: IsEnable false keeps the text from being typed, and the
                // arrow plus TapCommndName route a tap to a chooser. The bound GroupCodeName on
                // OAAddCustomerModel raises change notification, so the chosen value shows up once
                // it is assigned.
                case OAAddCustomerCellTypeEnum.CustomerType:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Customer_Type,
                            PlaceHolder = choose,
                            IsShowRightArrow = true,
                            IsEnable = false,
                            TapCommndName = tapCommndName,
                            ContentBinding = "GroupCodeName"
                        };
                    }
                    break;

                // Unlike the other pickers, it uses its own tap-to-locate placeholder and is
                // multi-line, so a long located address can wrap. LocAddress on OAAddCustomerModel
                // is SetProperty-backed, so the address appears after it is written from code.
                case OAAddCustomerCellTypeEnum.Location:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.FixLocation,
                            PlaceHolder = AppResource.TapToGetLocation,
                            IsShowRightArrow = true,
                            IsEnable = false,
                            IsMulti = true,
                            ContentBinding = "LocAddress",
                            TapCommndName = tapCommndName
                        };
                    }
                    break;
                // DetailAddress and Address both bind "Address". If one form shows both rows, they
                // edit the same value.
                case OAAddCustomerCellTypeEnum.DetailAddress:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Detail_Address,
                            PlaceHolder = input,
                            ContentBinding = "Address"
                        };
                    }
                    break;
                // Numeric keyboard, bound to the customer's Tel property.
                case OAAddCustomerCellTypeEnum.Tel:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Telephone,
                            PlaceHolder = input,
                            Keyboard = Keyboard.Numeric,
                            ContentBinding = "Tel"
                        };
                    }
                    break;
                // Sets Keyboard.Email so the platform shows an email layout. Like the other
                // fields, the text is not validated here.
                case OAAddCustomerCellTypeEnum.Email:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Email,
                            PlaceHolder = input,
                            Keyboard = Keyboard.Email,
                            ContentBinding = "E_Mail"
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.Fax:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Fax,
                            PlaceHolder = input,
                            Keyboard = Keyboard.Numeric,
                            ContentBinding = "Fax"
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.Web:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Web,
                            PlaceHolder = input,
                            Keyboard = Keyboard.Url,
                            ContentBinding = "WebSite"
                        };
                    }
                    break;
                // ContactName on OAAddCustomerModel notifies on change. The chosen contact's name
                // therefore appears after the picker assigns it.
                case OAAddCustomerCellTypeEnum.Contactor:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Contact,
                            PlaceHolder = choose,
                            IsShowRightArrow = true,
                            IsEnable = false,
                            TapCommndName = tapCommndName,
                            ContentBinding = "ContactName"
                        };
                    }
                    break;
                // IsMulti gives the notes a multi-line editor, as for Location and PrjRemark.
                case OAAddCustomerCellTypeEnum.Note:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Note,
                            PlaceHolder = input,
                            IsMulti = true,
                            ContentBinding = "Notes"
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.Address:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Address,
                            PlaceHolder = input,
                            ContentBinding = "Address"
                        };
                    }
                    break;
                // Binds "ProjectCode", a property of OAAddProjectModel, rather than that model's
                // PrjCode. Required, per the must placeholder.
                case OAAddCustomerCellTypeEnum.PrjCode:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.ProjectCode,
                            PlaceHolder = must,
                            ContentBinding = "ProjectCode"
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.PrjName:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.ProjectName,
                            PlaceHolder = must,
                            ContentBinding = "PrjName"
                        };
                    }
                    break;
                // The placeholder combines the choose text with the must-input text in
                // parentheses. It is a required picker, and its bound OwnerName on
                // OAAddProjectModel raises change notification.
                case OAAddCustomerCellTypeEnum.OwnerCode:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.ProjectOwner,
                            PlaceHolder = choose + $"({AppResource.Must_Input})",
                            ContentBinding = "OwnerName",
                            IsShowRightArrow = true,
                            IsEnable = false,
                            TapCommndName = tapCommndName
                        };
                    }
                    break;
                // Picker bound to PrjMembers, a single string property on OAAddProjectModel that
                // notifies on change.
                case OAAddCustomerCellTypeEnum.PrjMembers:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.ProjectMembers,
                            PlaceHolder = choose,
                            ContentBinding = "PrjMembers",
                            IsShowRightArrow = true,
                            IsEnable = false,
                            TapCommndName = tapCommndName
                        };
                    }
                    break;
                // Picker bound to OAAddProjectModel.CardName, which notifies on change, so the
                // selected customer's name refreshes the row.
                case OAAddCustomerCellTypeEnum.BelongCustomer:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.BelongCustomer,
                            PlaceHolder = choose,
                            ContentBinding = "CardName",
                            IsShowRightArrow = true,
                            IsEnable = false,
                            TapCommndName = tapCommndName
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.PrjRemark:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.ProjectRemark,
                            PlaceHolder = input,
                            IsMulti = true,
                            ContentBinding = "Remark"
                        };
                    }
                    break;
                // The required contact fields are Name here and MobilePhone below, both with the
                // must placeholder.
                case OAAddCustomerCellTypeEnum.Name:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Name,
                            PlaceHolder = must,
                            ContentBinding = "Name"
                        };
                    }
                    break;
                // Bound to the contact's "Cellolar" property. The binding string must match that
                // spelling exactly.
                case OAAddCustomerCellTypeEnum.MobilePhone:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.cellular,
                            PlaceHolder = must,
                            Keyboard = Keyboard.Numeric,
                            ContentBinding = "Cellolar"
                        };
                    }
                    break;
                // The enum member is spelled Postion, but the binding targets the contact's
                // Position property.
                case OAAddCustomerCellTypeEnum.Postion:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Postion,
                            PlaceHolder = input,
                            ContentBinding = "Position"
                        };
                    }
                    break;

                // The enum value is Male, but the row is the gender picker. It binds GenderName,
                // the notifying display text on OAAddContactModel.
                case OAAddCustomerCellTypeEnum.Male:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Gender,
                            PlaceHolder = choose,
                            ContentBinding = "GenderName",
                            IsShowRightArrow = true,
                            IsEnable = false,
                            TapCommndName = tapCommndName
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.Company:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Company,
                            PlaceHolder = input,
                            ContentBinding = "CompanyName"
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.Work:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Profession,
                            PlaceHolder = input,
                            ContentBinding = "Profession"
                        };
                    }
                    break;
                // The title is the literal "QQ" rather than a resource string, so it is the same
                // in every language. It uses the numeric keyboard.
                case OAAddCustomerCellTypeEnum.QQ:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = "QQ",
                            PlaceHolder = input,
                            Keyboard = Keyboard.Numeric,
                            ContentBinding = "QQ"
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.WeChat:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.WeChat,
                            PlaceHolder = input,
                            ContentBinding = "WeChat"
                        };
                    }

                    break;
                // Phone1 and Phone2 use Keyboard.Telephone, while Tel, Fax, QQ and MobilePhone use
                // Keyboard.Numeric.
                case OAAddCustomerCellTypeEnum.Phone1:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Phone1,
                            PlaceHolder = input,
                            Keyboard = Keyboard.Telephone,
                            ContentBinding = "Tel1"
                        };
                    }
                    break;
                case OAAddCustomerCellTypeEnum.Phone2:
                    {
                        returnModel = new OAAddCustomerCellModel()
                        {
                            CellType = cellType,
                            Title = AppResource.Phone2,
                            PlaceHolder = input,
                            Keyboard = Keyboard.Telephone,
                            ContentBinding = "Tel2"
                        };
                    }
                    break;
                // None falls through with default and leaves returnModel null.
                case OAAddCustomerCellTypeEnum.None:
                default:
                    break;
            }
            return returnModel;
        }
    }
}
