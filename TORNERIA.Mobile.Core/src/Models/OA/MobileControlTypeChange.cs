/*
 * Maps the desktop edit-control type held in a ControlSettingModel to the mobile control type,
 * using one switch over ControlType. Several desktop types collapse into one mobile type, and
 * Spinner is the only case decided by more than the type itself, since its min and max values
 * choose between a plain input and a number range. Any type not listed in the switch falls through
 * to Input, so adding a new desktop type without a case here gives it a plain input on mobile.
 */
using TORNERIA.EntityModel.Mobile;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;
using System;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class MobileControlTypeChange
    {
        /// <summary>
        /// 将原独立系统控件转换成移动端控价
        /// </summary>
        /// <param name="controlModel"></param>
        /// <returns></returns>
        public static MobileControlType ToMobileControlType(this ControlSettingModel controlModel)
        {
            var mobileType = MobileControlType.LabField;

            switch (controlModel.ControlType)
            {
                case EditControlType.Input:
                case EditControlType.TextBox:
                case EditControlType.DynamicLabel:
                    mobileType = MobileControlType.Input;
                    break;
                case EditControlType.ComboBox:
                    mobileType = MobileControlType.ComboBox;
                    break;
                case EditControlType.Attachment:
                    mobileType = MobileControlType.Attachment;
                    break;
                // NumberLabel, CheckBox, FileField and ImageField all end up as a SwitchButton.
                case EditControlType.NumberLabel:
                case EditControlType.CheckBox:
                case EditControlType.FileField:
                case EditControlType.ImageField:
                    mobileType = MobileControlType.SwitchButton;
                    break;
                case EditControlType.DateTime:
                    mobileType = MobileControlType.Date;
                    break;
                // RadioButton, DynamicCheckBox and DynamicComboBox all share the mobile
                // RadioButton control.
                case EditControlType.RadioButton:
                case EditControlType.DynamicCheckBox:
                case EditControlType.DynamicComboBox:
                    mobileType = MobileControlType.RadioButton;
                    break;
                case EditControlType.BillStatus:
                    mobileType = MobileControlType.BillStatus;
                    break;
                case EditControlType.NumberRange:
                    mobileType = MobileControlType.NumRange;
                    break;
                case EditControlType.Spinner:
                    // Only a Spinner with MinValue and MaxValue both 0 becomes a plain Input; any
                    // other pair, e.g. 0 and 100, or 5 and 5, becomes NumRange.
                    if (controlModel.MaxValue == controlModel.MinValue && controlModel.MinValue == 0)
                    {
                        mobileType = MobileControlType.Input;
                    }
                    else
                    {
                        mobileType = MobileControlType.NumRange;
                    }
                    break;
                case EditControlType.Map:
                    mobileType = MobileControlType.Map;
                    break;
                // Unlisted types, including Input's own counterparts not named above, become
                // Input.
                default:
                    mobileType = MobileControlType.Input;
                    break;
            }
            return mobileType;
        }

    }
}
