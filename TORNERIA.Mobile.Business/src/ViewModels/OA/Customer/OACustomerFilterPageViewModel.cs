/*
 * Backs the customer filter page. It takes a filter model passed in by navigation and works on a
 * JSON-made copy of it. The user sets the customer group, the responsible owner and a start and
 * end date through other pages, a dialog or a date picker service, and each choice is written
 * straight into the copy. The right navigation button hands the copy back as the navigation
 * result. NavigationTransParams is expected to run first, because until then _filterModel is null
 * and the commands write into it.
 */
using System;
using System.Collections.Generic;

using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.Mobile.Core.Cache;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Customer
{
    public class OACustomerFilterPageViewModel:SAPCallBackBaseModel
    {
        #region Property
        /// <summary>
        /// The copy being edited. The caller's instance stays untouched until NavRightBtnCommand
        /// returns this copy.
        /// </summary>
        private OACustomerFilterModel _filterModel;

        /// <summary>
        /// Section layout for the page. Each inner list holds the cell template names of one
        /// section.
        /// </summary>
        private List<List<string>> _layoutArray = new List<List<string>>();
        /// <summary>
        /// Company used by the responsible picker. It is loaded on first use, so later picks skip
        /// the service call.
        /// </summary>
        private CompanyModel _companyModel;
        #endregion

        private OADatePickerService _datePickerService;
        private IDialogService _dialogService;
        /// <summary>
        /// The date picker service serves platforms other than iOS, and the dialog service shows
        /// the iOS date dialog.
        /// </summary>
        public OACustomerFilterPageViewModel(INavigationService navigationService,OADatePickerService datePickerService,IDialogService dialogService)
        : base(navigationService)
        {
            _datePickerService = datePickerService;
            _dialogService = dialogService;
        }
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OACustomerFilterModel model)
            {
                // Serializing to JSON and reading it back gives a separate instance, so edits made
                // here don't reach the caller's model unless this copy is handed back.
                var modelJson = JsonHelper.Serialize(model);
                _filterModel = JsonHelper.Deserialize<OACustomerFilterModel>(modelJson);
            }

            // Reached when no filter model was passed in, and the page starts with an empty
            // filter. A later call without a model keeps the existing one.
            if (_filterModel == null)
            {
                _filterModel = new OACustomerFilterModel();
            }

            #region
            Title = AppResource.Fliter;
            // Assigning through the property raises change notification, so bindings pick up the
            // copy.
            FilterModel = _filterModel;
            UpdateContent();
            #endregion
        }

        /// <summary>
        /// Builds three sections, each with one cell template: the first section, then time, then
        /// address, in that order.
        /// </summary>
        private void UpdateContent()
        {
            List<string> layoutArray1 = new List<string> { "Fliter_First_Cell" };
            List<string> layoutArray2 = new List<string> { "Fliter_Time_Cell" };
            List<string> layoutArray3 = new List<string> { "Fliter_Address_Cell" };

            var layoutArray = new List<List<string>>
            {
                layoutArray1,
                layoutArray2,
                layoutArray3
            };

            CellItemSource = layoutArray;
        }

        #region Property
        public List<List<string>> CellItemSource
        {
            get => _layoutArray;
            set => SetProperty(ref _layoutArray, value);
        }
        public OACustomerFilterModel FilterModel
        {
            get => _filterModel;
            set => SetProperty(ref _filterModel, value);
        }
        #endregion

        #region Command
        /// <summary>
        /// Each read of a command property builds a new Command, since the getter is
        /// expression-bodied. The type page answers with a CommonTitleContentModel whose Title is
        /// parsed as the group number and whose Content is the group name. short.Parse throws if
        /// Title is not a whole number within the short range.
        /// </summary>
        public Command CustomerTypeChooseCommand => new Command(async (t) =>
        {
            await AsyncNavigatonTo("OACustomerTypePage", "", false, false, true, (callbackParms) =>
            {
                if (callbackParms is CommonTitleContentModel model)
                {
                    _filterModel.CardGroup = short.Parse(model.Title);
                    _filterModel.CardGroupName = model.Content;
                }
            });
        });

        //客户代表
        public Command ResponsibleChooseCommand => new Command(async (t) =>
        {
            // Only the first use of this command calls the company service. Later uses reuse the
            // cached company.
            if (_companyModel == null)
            {
                _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            }

            // Single choice of a customer responsible, scoped to the cached company.
            SelStructTransModel selTransModel = new SelStructTransModel
            {
                Type = SelStructTransTypeEnum.CusResponsible,
                IsMultiChoose = false,
                Company = _companyModel,
                Title = AppResource.Responsible,
            };

            selTransModel.BarButtonIndex = TabBarsButtonEnum.TB_None;
            await AsyncNavigatonTo("SelectCompanyStructPage", selTransModel, false, false, true, (callbackParms) =>
            {
                if (callbackParms is SelStructTransModel callbackTransModel)
                {
                    //获取选中的数据
                    var selUserArray = callbackTransModel.GetChooseUserInfo();
                    // An empty selection leaves the current owner unchanged. With a selection,
                    // only the first user is used: UserSign becomes OwnerCode and UserName becomes
                    // OwnerName.
                    if (selUserArray.Count > 0)
                    {
                        UserModel userModel = selUserArray[0];
                        _filterModel.OwnerCode = userModel.UserSign;
                        _filterModel.OwnerName = userModel.UserName;
                    }
                }
            });
        });

        //开始时间
        public Command StartTimeChooseCommand => new Command((t) =>
        {
            // iOS uses a Prism dialog page. Other platforms fall through to the date picker
            // service.
            if (Device.RuntimePlatform == Device.iOS)
            {
                DialogParameters param = new DialogParameters
                    {
                        { "DateTimeType", "Date" },
                        { "DateTime", DateTime.Now }
                    };
                _dialogService.ShowDialog("DateTimePickerDialogPage", param, dialogResult =>
                {
                    if (dialogResult != null)
                    {
                        var resultTime = dialogResult.Parameters.GetValue<DateTime>("Result");
                        // DateTime.MinValue is treated as no selection and leaves the start time
                        // as it was.
                        if (resultTime == DateTime.MinValue)
                        {
                            return;
                        }

                        // The chosen date is stored as a DateTimeOffset, and StartTimeStr is
                        // cleared each time a new StartTime is set.
                        var finalTime = TimeTypeHelper.ChangeDateTimeToDateTimeOffset(resultTime);

                        _filterModel.StartTime = finalTime;
                        _filterModel.StartTimeStr = null;
                    }
                });
                // Returning here keeps the non-iOS picker from also opening.
                return;
            }

            // The callback acts only on a DateTime argument. Anything else leaves the start time
            // unchanged.
            _datePickerService.ShowDatePicker((t0) =>
            {
                if (t0 is DateTime current)
                {
                    var finalTime = TimeTypeHelper.ChangeDateTimeToDateTimeOffset(current);
                    _filterModel.StartTime = finalTime;
                    _filterModel.StartTimeStr = null;
                }
            }, null);

        });

        //结束时间
        public Command EndTimeChooseCommand => new Command((t) =>
        {
            // Same flow as the start time command, but it writes EndTime and clears EndTimeStr.
            if (Device.RuntimePlatform == Device.iOS)
            {
                DialogParameters param = new DialogParameters
                    {
                        { "DateTimeType", "Date" },
                        { "DateTime", DateTime.Now }
                    };
                _dialogService.ShowDialog("DateTimePickerDialogPage", param, dialogResult =>
                {
                    if (dialogResult != null)
                    {
                        var resultTime = dialogResult.Parameters.GetValue<DateTime>("Result");
                        // DateTime.MinValue counts as no selection and keeps the current end time.
                        if (resultTime == DateTime.MinValue)
                        {
                            return;
                        }

                        var finalTime = TimeTypeHelper.ChangeDateTimeToDateTimeOffset(resultTime);

                        _filterModel.EndTime = finalTime;
                        _filterModel.EndTimeStr = null;
                    }
                });
                return;
            }

            // Non-iOS path. Only a DateTime argument updates the end time.
            _datePickerService.ShowDatePicker((t0) =>
            {
                if (t0 is DateTime current)
                {
                    var finalTime = TimeTypeHelper.ChangeDateTimeToDateTimeOffset(current);
                    _filterModel.EndTime = finalTime;
                    _filterModel.EndTimeStr = null;
                }
            }, null);
        });

        /// <summary>
        /// Returns the edited copy as the navigation result. The list page's filter button callback
        /// takes it as the new filter and reloads from page one.
        /// </summary>
        public Command NavRightBtnCommand => new Command(async (t) =>
        {
            await AsyncGoBack(_filterModel);
        });
        #endregion
    }
}
