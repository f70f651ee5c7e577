/*
 * Edits a copy of one template field: its type, caption direction, name and a list of drop-down
 * items with numeric codes. NavigationTransParams takes the field, copies it, builds the per-type
 * check-mark state and the row layout. The type, direction, add and delete commands then change
 * the copy and raise the matching property notifications. NavRightBtnCommand hands the copy back
 * to the previous page once a field name is set. Most bound properties compute their value from
 * _fieldModel or checkShowImageDic and use their setters only to raise change notifications, so
 * they need NavigationTransParams to have run first.
 */
using Acr.UserDialogs;
using Prism.Events;
using Prism.Navigation;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TORNERIA.Mobile.ViewModels.Application.Template
{
    public class OACreateFieldPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Fills nameDic for the same eight types that have a check-mark property; FieldType.Text
        /// gets no entry here.
        /// </summary>
        public OACreateFieldPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            // 字段类型显示文本
            nameDic[FieldType.Date] = AppResource.Date;
            nameDic[FieldType.Number] = AppResource.Quantity;
            nameDic[FieldType.Money] = AppResource.UnitPrice;
            nameDic[FieldType.Time] = AppResource.Time;
            nameDic[FieldType.Counter] = AppResource.Sum;
            nameDic[FieldType.List] = AppResource.Char;
            nameDic[FieldType.Numerical] = AppResource.Numericalvalue;
            nameDic[FieldType.DateTime] = AppResource.DateTime;
            
        }

        TemplateFieldModel _fieldModel;
        Dictionary<FieldType, string> nameDic = new Dictionary<FieldType, string>();
        /// <summary>
        /// True only for the field's current type; UpdateShowDic fills it, and until then the
        /// CheckImageShow getters' dictionary indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<FieldType, bool> checkShowImageDic = new Dictionary<FieldType, bool>();
        /// <summary>
        /// Row keys grouped per section; UpdateContent always supplies exactly one section.
        /// </summary>
        List<List<string>> _layoutArray = new List<List<string>>();

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is TemplateFieldModel tf)
            {
                // The JSON round trip yields a separate instance, so edits here do not touch the
                // caller's object; the edited copy only goes back through NavRightBtnCommand.
                var jsonStr = JsonHelper.Serialize(tf);
                _fieldModel = JsonHelper.Deserialize<TemplateFieldModel>(jsonStr);

                // Replacing a null list lets UpdateContent, AddCharCellCommand and
                // DeleteFieldCellAction use Count, foreach and Add without null checks.
                if (_fieldModel.DropDownItem == null)
                {
                    _fieldModel.DropDownItem = new List<TemplateFieldDropItemModel>();
                }
                // The FieldModel setter ignores the value; this assignment only raises the change
                // notification for the already-set _fieldModel.
                this.FieldModel = _fieldModel;
                UpdateShowDic();
                UpdateContent();
            }
            this.Title = AppResource.Manage_Template;
        }

        private void UpdateShowDic()
        {
            // Steps through every integer value from Text to DateTime, so each enum value in that
            // range gets an entry, and exactly one is true.
            for (FieldType ft = FieldType.Text; ft <= FieldType.DateTime; ft += 1)
            {
                checkShowImageDic[ft] = ft == this._fieldModel.FieldType;
            }
        }
        private void UpdateContent()
        {
            // The layout is head, type, choose row, one input row per drop-down item, add row,
            // footer; with two items that is 7 rows.
            List<string> allRows = new List<string>() {
                "Create_Field_Head", "Create_Field_Type"
            };
            
            // 字符型有可选下拉选项，需要显示出来
            allRows.Add("Create_Field_Char_Choose");

           
            if (_fieldModel.DropDownItem.Count > 0)
            {
                foreach (var item in _fieldModel.DropDownItem)
                {
                    allRows.Add("Create_Field_Char_Input_Cell");
                }
            }
            allRows.Add("Create_Field_Char_Add_Cell");
            allRows.Add("Create_Field_Footer");
        
            // A new list each time gives a new reference, so SetProperty sees a change and the
            // page rebuilds its rows.
            List<List<string>> array = new List<List<string>>() { allRows };
            this.CellItemSource = array;
        }

        public string ForwardStr
        {
            get
            {
                // Any direction other than Horizontal shows the Up_Down text.
                return _fieldModel.CaptionDirection == TemplateFieldTitleDirectionType.Horizontal ? AppResource.Left_Right : AppResource.Up_Down;
            }
            set
            {
                // The assigned value is discarded; callers assign null just to make the label
                // re-read the getter.
                this.RaisePropertyChanged("ForwardStr");
            }
        }

        public List<List<string>> CellItemSource
        {
            get => this._layoutArray;
            set => SetProperty(ref _layoutArray, value);
        }

        public TemplateFieldModel FieldModel
        {
            get => this._fieldModel;
            set
            {
                this.RaisePropertyChanged("FieldModel");
            }
        }

        public string CheckImageShow1
        {
            // Each CheckImageShow getter returns the check-mark image only when its type is the
            // selected one, otherwise an empty string; the setters, like this one, only notify.
            get => checkShowImageDic[FieldType.Date] ? "check_mark.png" : "";
            set
            {
                this.RaisePropertyChanged("CheckImageShow1");
            }
        }

        public string CheckImageShow2
        {
            get => checkShowImageDic[FieldType.Number] ? "check_mark.png" : "";
            set
            {
                this.RaisePropertyChanged("CheckImageShow2");
            }
        }

        public string CheckImageShow3
        {
            get => checkShowImageDic[FieldType.Money] ? "check_mark.png" : "";
            set
            {
                this.RaisePropertyChanged("CheckImageShow3");
            }
        }

        public string CheckImageShow4
        {
            get => checkShowImageDic[FieldType.Time] ? "check_mark.png" : "";
            set
            {
                this.RaisePropertyChanged("CheckImageShow4");
            }
        }

        public string CheckImageShow5
        {
            get => checkShowImageDic[FieldType.Counter] ? "check_mark.png" : "";
            set
            {
                this.RaisePropertyChanged("CheckImageShow5");
            }
        }

        public string CheckImageShow8
        {
            get => checkShowImageDic[FieldType.List] ? "check_mark.png" : "";
            set
            {
                this.RaisePropertyChanged("CheckImageShow8");
            }
        }

        public string CheckImageShow10
        {
            get => checkShowImageDic[FieldType.Numerical] ? "check_mark.png" : "";
            set
            {
                this.RaisePropertyChanged("CheckImageShow10");
            }
        }

        public string CheckImageShow13
        {
            get => checkShowImageDic[FieldType.DateTime] ? "check_mark.png" : "";
            set
            {
                this.RaisePropertyChanged("CheckImageShow13");
            }
        }

        public bool IsShowCharCanChoose
        {
            // Recomputed on every read, so only the notification raised from ChooseTypeCommand is
            // needed to update the view.
            get => _fieldModel.FieldType == FieldType.List;
            set
            {
                this.RaisePropertyChanged("IsShowCharCanChoose");
            }
        }

        public bool IsDropItem
        {
            // Unlike the other properties, this one writes the value through to the model before
            // notifying.
            get => _fieldModel.IsDropItem;
            set
            {
                _fieldModel.IsDropItem = value;
                this.RaisePropertyChanged("IsDropItem");
            }
        }

        /// <summary>
        /// 根据选择的类型进行显示
        /// </summary>
        /// <param name="fieldType"></param>
        private void ConfigCheckImageShowOrHidden(FieldType fieldType)
        {
            // Notifies only the property tied to the given type; Text or any type outside these
            // eight raises nothing. Called once for the old and once for the new type so the old
            // mark clears and the new one appears.
            if (fieldType == FieldType.Date)
            {
                CheckImageShow1 = null;
            }
            else if (fieldType == FieldType.Number)
            {
                CheckImageShow2 = null;
            }
            else if (fieldType == FieldType.Money)
            {
                CheckImageShow3 = null;
            }
            else if (fieldType == FieldType.Time)
            {
                CheckImageShow4 = null;
            }
            else if (fieldType == FieldType.Counter)
            {
                CheckImageShow5 = null;
            }
            else if (fieldType == FieldType.List)
            {
                CheckImageShow8 = null;
            }
            else if (fieldType == FieldType.Numerical)
            {
                CheckImageShow10 = null;
            }
            else if (fieldType == FieldType.DateTime)
            {
                CheckImageShow13 = null;
            }
        }

        public Command AddCharCellCommand => new Command(t =>
        {
            // The new code is the highest existing code plus one, starting from 0: codes "1" and
            // "3" give "4", an empty list gives "1". Every existing Code must parse as an int or
            // int.Parse throws.
            int num = 0;
            // 找到条目里面code最大的，然后 +1
            foreach(var item in _fieldModel.DropDownItem)
            {
                var itemCodeInt = int.Parse(item.Code);
                num = Math.Max(num, itemCodeInt);
            }

            var codeStr = (num + 1).ToString() ?? "";
            var add = new TemplateFieldDropItemModel() {
                Code = codeStr
            };
            _fieldModel.DropDownItem.Add(add);
            // Rebuilding the layout adds the extra input row for the new item.
            UpdateContent();
        });

        public Command DeleteFieldCellAction => new Command(t =>
        {
            // Items are matched by Code, not by reference, and only the first match is removed.
            if (t is TemplateFieldDropItemModel moudle)
            {
                foreach(var item in _fieldModel.DropDownItem)
                {
                    if(item.Code == moudle.Code)
                    {
                        _fieldModel.DropDownItem.Remove(item);
                        // Leaving the loop right after Remove is required; continuing to enumerate
                        // a list changed inside foreach throws InvalidOperationException.
                        break;
                    }
                }
                UpdateContent();
            }
        });

        /// <summary>
        /// 排版
        /// </summary>
        public Command ChooseDictionaryCommand => new Command(t =>
        {
            // Each option sets the caption direction on the copy, then assigns null to ForwardStr
            // so the shown direction text refreshes; Cancel changes nothing.
            ActionSheetConfig tmp = new ActionSheetConfig();
            tmp.Add(AppResource.Left_Right, () =>
            {
                this._fieldModel.CaptionDirection = TemplateFieldTitleDirectionType.Horizontal;
                this.ForwardStr = null;
            });
            tmp.Add(AppResource.Up_Down, () =>
            {
                this._fieldModel.CaptionDirection = TemplateFieldTitleDirectionType.Vertical;
                this.ForwardStr = null;
            });
            tmp.SetCancel(AppResource.Cancel);
            UserDialogs.Instance.ActionSheet(tmp);
        });

        /// <summary>
        /// 选择不同的类型时间
        /// </summary>
        public Command ChooseTypeCommand => new Command(t =>
        {
            if (t is string ft)
            {
                // The command parameter is the enum's numeric value as text; a non-numeric string
                // makes Int32.Parse throw. Choosing the current type again does nothing.
                var newFieldType = (FieldType) Int32.Parse(ft);
                if (newFieldType != _fieldModel.FieldType)
                {
                    // The old type is kept before overwriting so its check mark can be cleared
                    // below.
                    var lastType = _fieldModel.FieldType;
                    _fieldModel.FieldType = newFieldType;
                    // The dictionary is rebuilt before any notification, so every getter read
                    // afterwards already sees the new type.
                    UpdateShowDic();
                    IsShowCharCanChoose = _fieldModel.FieldType == FieldType.List;
                    // Writes back the same value; the point is the notification, so the bound
                    // control re-reads it.
                    IsDropItem = _fieldModel.IsDropItem;
                    ConfigCheckImageShowOrHidden(lastType);
                    ConfigCheckImageShowOrHidden(newFieldType);
                }
            }
        });

        public Command NavRightBtnCommand => new Command(async t =>
        {


            // Writes the whole field as JSON to the console before validation.
            Console.WriteLine(JsonHelper.Serialize(_fieldModel));
            // An empty or null field name blocks saving and shows a toast built from the two
            // resource strings.
            if (string.IsNullOrEmpty(_fieldModel.FieldName))
            {
                ToastHelper.ShowToastError($"{AppResource.Please_Input}{AppResource.Field_Title}");
                return;
            }
            await AsyncGoBack(_fieldModel);
        });
    }
}
