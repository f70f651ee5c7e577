/*
 * Lists nearby locations from the map service and hands the one the user picks back to the page
 * that opened it. A search starts as soon as the view model is built, and the search command runs
 * it again with the typed text. Each result replaces ItemSource after its first and last items are
 * flagged for cell styling. A string flag passed on navigation can switch on the search bar.
 * Tapping a row goes back with that item, while the right navigation button goes back with
 * SelectedItems.
 */
using System;
using System.Collections.Generic;
using Prism.Events;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    public class AmapNearByListPageViewModel : SAPCallBackBaseModel
    {
        AMapService _amapService;
        int selIndex=-1;

        public AmapNearByListPageViewModel(INavigationService navigationService, AMapService mapService)
           : base(navigationService)
        {
            _amapService = mapService;
            Title = AppResource.GetLocation;
            // The first search passes a null filter, so a list appears before any text is typed.
            StartLocations();
        }

        public override void NavigationTransParams(object parameters)
        {
            var flag = parameters as string;
            if (flag != null && flag == "IsShowSearchBar")
            {
                IsShowSearchBar = true;
            }
        }

        private void StartLocations(string blurStr=null)
        {
            // Results arrive through a callback, and anything that is not a List of OAAmapModel is
            // ignored, so the previous ItemSource stays on screen.
            _amapService.SearchLocationInfo((t) => {
                var datas = t as List<OAAmapModel>;
                if (datas != null)
                {
                    var list = new List<OAAmapModel>();
                    var count = datas.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var item = datas[i];
                        // With a single result, the same item gets both IsFirstCell and
                        // IsLastCell; an empty result yields an empty list.
                        if (i == 0)
                            item.IsFirstCell = true;
                        if (i == (count - 1))
                            item.IsLastCell = true;
                        list.Add(item);
                    }
                    // A new list instance is assigned each time so SetProperty sees a different
                    // reference and raises the change.
                    ItemSource = list;
                }
            },blurStr,null);
        }

        List<OAAmapModel> _itemSource;
        public List<OAAmapModel> ItemSource { get => _itemSource; set { SetProperty(ref _itemSource, value); } }

        bool _isShowSearchBar;
        public bool IsShowSearchBar { get => _isShowSearchBar; set { SetProperty(ref _isShowSearchBar, value); } }


        public OAAmapModel SelectedItems { get; set; }

        public Command SelectItemCommand => new Command(SelectCollectionViewAction);
        public async void SelectCollectionViewAction(object t)
        {
            var model = t as OAAmapModel;
            // Objects that are not OAAmapModel are ignored, and the page stays open.
            if (model != null)
                await AsyncGoBack(model);
        }

        public Command NavRightBtnCommand => new Command(NavRightBtnAction);
        public async void NavRightBtnAction()
        {
            await AsyncGoBack(SelectedItems);
        }

        public Command SearchCommand => new Command((t) => {
            var blurStr = t as string;
            // A null parameter skips the search, but an empty string still runs one.
            if (blurStr != null)
            {
                StartLocations(blurStr);
            }
        });
    }

}
