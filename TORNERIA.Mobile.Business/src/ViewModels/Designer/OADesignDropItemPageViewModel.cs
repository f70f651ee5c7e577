/*
 * Turns the drop items of a control setting into a selectable list and returns the chosen ones to
 * the previous page. NavigationTransParams copies each DropItem into a CommonTitleContentModel,
 * with the description as Title and the value as Content, plus first and last cell flags. Tapping
 * toggles IsSelected; in single-select mode the tap also confirms at once, while multi-select
 * waits for the right navigation button. ConfirmButtonAction maps the selected cells back to
 * ControlDropItemModel and goes back with them.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Config;
using TORNERIA.Mobile.Core.Models.Base;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OADesignDropItemPageViewModel : SAPCallBackBaseModel
    {
        ControlSettingModel _controlModel;
        bool isMultiChoose;
        private List<CommonTitleContentModel> _contentArray;

        public OADesignDropItemPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OAColumnBandModel model)
            {
                this.Title = model.DisValue;
                _controlModel = model.ControlModel;
                // ControlModel and its DropItem list are dereferenced without checks, so both must
                // be set by the caller.
                isMultiChoose = _controlModel.MultiSelect;
                var content = new List<CommonTitleContentModel>();
                var total = _controlModel.DropItem.Count;
                for (var i = 0; i < total; i++)
                {
                    var itemModel = _controlModel.DropItem[i];
                    CommonTitleContentModel cellModel = new CommonTitleContentModel()
                    {
                        Title = itemModel.ItemDesc,
                        Content = itemModel.ItemValue,
                        IsFirstCell = (i == 0),
                        IsLastCell = ((i + 1) == total)
                    };

                    content.Add(cellModel);
                }

                ContentArray = content;
            }
        }

        public List<CommonTitleContentModel> ContentArray
        {
            get => _contentArray;
            set { SetProperty(ref _contentArray, value); }
        }

        public Command SelectItemCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is CommonTitleContentModel model)
                    {
                        // The toggle happens before confirming, so in single-select mode the
                        // tapped cell's new state is what gets returned.
                        model.IsSelected = !model.IsSelected;
                        if (!isMultiChoose)
                        {
                            ConfirmButtonAction();
                        }
                    }

                });
            }
        }

        public Command NavRightBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    ConfirmButtonAction();

                });
            }
        }

        private async void ConfirmButtonAction()
        {
            // Keeps list order; if nothing is selected an empty list is passed back rather than
            // null.
            var result = new List<ControlDropItemModel>();
            foreach (var item in this.ContentArray)
            {
                if (item.IsSelected)
                {
                    var choosedItemModel = new ControlDropItemModel()
                    {
                        ItemValue = item.Content,
                        ItemDesc = item.Title
                    };
                    result.Add(choosedItemModel);
                }
            }

            await AsyncGoBack(result, false);
        }

    }
}
