/*
 * Describes conditional styling for form controls. A rule holds a ControlID, the form modes it
 * covers, a condition type, a list of field-value conditions and a list of style items for target
 * controls. Both item types derive from a base that carries a ControlID and shows it in ToString.
 * Style items start with Visible and Enabled set to Ignore, and Newtonsoft.Json writes both even
 * when they hold that default.
 */
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 表单控件条件样式。
    /// </summary>
    public class CondStyleRuleModel
    {
        /// <summary>
        /// 控件ID。
        /// </summary>
        public string ControlID { get; set; } = string.Empty;
        /// <summary>
        /// Form modes are stored as plain ints, and the list starts empty rather than null so
        /// callers can add to it without a null check.
        /// </summary>
        public List<int> FormModes { get; set; } = new List<int>();
        public int Code { get; set; }
        public string Name { get; set; }
        public StyleConditonType StyleConditonType { get; set; }
        /// <summary>
        /// Both collections start empty, and ObservableCollection raises collection-changed
        /// notifications when items are added or removed.
        /// </summary>
        public ObservableCollection<CondStyleControlModel> ControlStyles { get; set; } = new ObservableCollection<CondStyleControlModel>();
        public ObservableCollection<FieldConditonValueItemModel> FieldConditionValues { get; set; } = new ObservableCollection<FieldConditonValueItemModel>();
        /// <summary>
        /// 条件关系。
        /// </summary>
        public CondRelationType Condition { get; set; }
        /// <summary>
        /// 模式下条件值。
        /// </summary>
        public string CondValue { get; set; }
    }
    public class CondStyleSettingControlBaseModel
    {
        /// <summary>
        /// 控件ID。
        /// </summary>
        public string ControlID { get; set; }

        /// <summary>
        /// Falls back to the literal "Control" when ControlID is null or empty, so a displayed list
        /// of these items never shows a blank entry; otherwise ControlID is returned unchanged.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(ControlID))
            {
                return "Control";
            }
            return ControlID;
        }
    }

    public class CondStyleControlModel : CondStyleSettingControlBaseModel
    {
        /// <summary>
        /// Sets Visible and Enabled to Ignore so a new object matches the DefaultValue attributes
        /// below; without these lines both would hold the enum's value 0.
        /// </summary>
        public CondStyleControlModel()
        {

            Visible = BoolenValueType.Ignore;
            Enabled = BoolenValueType.Ignore;
        }

        public List<string> Columns { get; set; } = new List<string>();//Table Columns

        /// <summary>
        /// 控件可见性。可见：True；不可见：False。
        /// </summary>
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Include)]
        [System.ComponentModel.DefaultValue(BoolenValueType.Ignore)] //基础值类型的默认值特性
        public BoolenValueType Visible { get; set; }
        /// <summary>
        /// 控件启用或否。可用：True；不可用：False。
        /// </summary>
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Include)]
        [System.ComponentModel.DefaultValue(BoolenValueType.Ignore)] //基础值类型的默认值特性
        public BoolenValueType Enabled { get; set; }
        /// <summary>
        /// 背景色。
        /// </summary>
        public string BackColor { get; set; }
        /// <summary>
        /// 前景色。
        /// </summary>
        public string ForeColor { get; set; }
        /// <summary>
        /// 非空属性。非空：True；非非空：False。
        /// </summary>
        public bool NotNull { get; set; }
        /// <summary>
        /// 粗体。粗体：True；相反：False。
        /// </summary>
        public bool IsBold { get; set; }
    }

    /// <summary>
    /// Holds one field-value condition; ControlID is inherited from the base class, so ToString
    /// shows "Control" for an item whose ControlID is empty.
    /// </summary>
    public class FieldConditonValueItemModel : CondStyleSettingControlBaseModel
    {
        /// <summary>
        /// 值是否为常量。是：True；否：False。
        /// </summary>
        public bool IsConst { get; set; }
        /// <summary>
        /// 字段值，取当前表、当前行字段ControlID的值。
        /// </summary>
        public string ControlValue { get; set; }
        /// <summary>
        /// 非空忽略，左字段为空时，忽略该表达式。TRUE 拒绝，false:可以返回true;
        /// </summary>
        public bool NotNullIgnore { get; set; }
    }
}
