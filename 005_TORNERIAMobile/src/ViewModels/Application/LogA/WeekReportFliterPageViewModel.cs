using System.Collections.Generic;
using System.Linq;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.LogA
{
    /// <summary>
    /// Ticks the templates a list is filtered by; Confirm hands the filter back as UnionRelats.
    /// </summary>
    public class WeekReportFliterPageViewModel : SAPCallBackBaseModel
    {
        private OAWeekReportParamsModel _paramsModel;

        /// <summary>
        /// The template behind each row, same order as ContentArray.
        /// </summary>
        private List<MobileMoudleItemModel> _templates = new List<MobileMoudleItemModel>();

        public WeekReportFliterPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OAWeekReportParamsModel model)
            {
                _paramsModel = model;
                _templates = model.SubItems ?? new List<MobileMoudleItemModel>();
                var rows = new List<CommonTitleContentModel>();
                for (int i = 0; i < _templates.Count; i++)
                {
                    var template = _templates[i];
                    rows.Add(new CommonTitleContentModel
                    {
                        Content = template.ModuleName,
                        IsFirstCell = i == 0,
                        IsLastCell = i == _templates.Count - 1,
                        IsSelected = model.UnionRelats.Any(u => u.FormID == template.FormID && u.TemplateID == template.TemplateID)
                    });
                }
                ContentArray = rows;
            }
        }

        private List<CommonTitleContentModel> _contentArray;
        public List<CommonTitleContentModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }

        public Command SelectItemCommand => new Command(t =>
        {
            if (t is CommonTitleContentModel row)
            {
                row.IsSelected = !row.IsSelected;
            }
        });

        public Command NavRightBtnCommand => new Command(async () =>
        {
            if (_paramsModel == null)
            {
                return;
            }
            _paramsModel.UnionRelats = new List<UnionRelatModel>();
            _paramsModel.Templates = new List<long>();
            for (int i = 0; i < _templates.Count; i++)
            {
                if (ContentArray[i].IsSelected)
                {
                    _paramsModel.UnionRelats.Add(new UnionRelatModel { FormID = _templates[i].FormID, TemplateID = _templates[i].TemplateID });
                    _paramsModel.Templates.Add(_templates[i].TemplateID);
                }
            }
            await AsyncGoBack(_paramsModel);
        });
    }
}
