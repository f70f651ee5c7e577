/*
 * Builds a checklist of the company's departments for the week-report filter, ticking in advance
 * those whose codes are already in the passed params. On confirm, it writes the ticked departments
 * back into that same params object and navigates back. NavigationTransParams must run first,
 * because it fills _paramsModel, _depts and _rows, and the commands read all three. _depts and
 * _rows stay index-aligned because each row is projected from the department at the same position.
 * Folding the list swaps in an empty list and later restores _rows, so ticks survive folding.
 */
using System.Collections.Generic;
using System.Linq;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.LogA
{
    /// <summary>
    /// Ticks the company's departments a report is narrowed to; Confirm hands them back as DeptChoosed / DeptCodeList.
    /// </summary>
    public class WeekReportFliterPageViewModel : SAPCallBackBaseModel
    {
        private OAWeekReportParamsModel _paramsModel;

        /// <summary>
        /// The department behind each row, same order as the rows.
        /// </summary>
        private List<DeptModel> _depts = new List<DeptModel>();
        /// <summary>
        /// Holds every row even while ContentArray is folded to an empty list; the confirm reads
        /// the ticks from here by index.
        /// </summary>
        private List<CommonTitleContentModel> _rows = new List<CommonTitleContentModel>();

        public WeekReportFliterPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public override async void NavigationTransParams(object parameters)
        {
            // Only an OAWeekReportParamsModel is taken; with anything else _paramsModel stays
            // null, the page stays empty and the confirm returns at once.
            if (parameters is OAWeekReportParamsModel model)
            {
                _paramsModel = model;
                // Without a company in the params, the last selected company is loaded; when
                // neither exists, the department list is empty.
                var company = model.Company ?? await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                _depts = company == null ? new List<DeptModel>() : await company.GetAllDeptAsync();
                // With a single department, that row is both first and last cell. The "== true"
                // makes a null DeptCodeList tick nothing.
                _rows = _depts.Select((dept, i) => new CommonTitleContentModel
                {
                    Content = dept.DeptName,
                    IsFirstCell = i == 0,
                    IsLastCell = i == _depts.Count - 1,
                    IsSelected = model.DeptCodeList?.Contains(dept.DeptCode) == true
                }).ToList();
                ContentArray = _rows;
            }
        }

        private List<CommonTitleContentModel> _contentArray;
        public List<CommonTitleContentModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }

        /// <summary>
        /// The Dept row folds the departments away or shows them again.
        /// </summary>
        public Command DeptCellCommand => new Command(() =>
        {
            // A null or empty list counts as folded. For example, three rows, tap, an empty list,
            // tap again: the same three row objects return, ticks included.
            ContentArray = ContentArray?.Count > 0 ? new List<CommonTitleContentModel>() : _rows;
        });

        public Command SelectItemCommand => new Command(t =>
        {
            if (t is CommonTitleContentModel row)
            {
                // Flips the tick on the row object itself, which is the same instance kept in
                // _rows; a parameter that is not a row is ignored.
                row.IsSelected = !row.IsSelected;
            }
        });

        public Command NavRightBtnCommand => new Command(async () =>
        {
            if (_paramsModel == null)
            {
                return;
            }
            // The index overload relies on _rows[i] describing _depts[i]. For departments A, B, C
            // with only B ticked, chosen is [B].
            var chosen = _depts.Where((dept, i) => _rows[i].IsSelected).ToList();
            // Two ticked departments with the same DeptCode make ToDictionary throw. With nothing
            // ticked, both results are empty, not null.
            _paramsModel.DeptChoosed = chosen.ToDictionary(d => d.DeptCode, d => d.DeptName);
            _paramsModel.DeptCodeList = chosen.Select(d => d.DeptCode).ToList();
            // The caller gets back the same params object it passed in, now carrying the new
            // choice.
            await AsyncGoBack(_paramsModel);
        });
    }
}
