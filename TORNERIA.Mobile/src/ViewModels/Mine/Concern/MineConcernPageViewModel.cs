/*
 * Builds the two-tab header for this page: on navigation it creates a fresh list of tab
 * descriptors and assigns it to WorkTitleArray, whose setter raises change notification for the
 * bound view.
 */
using TORNERIA.Mobile.Core.Attributes;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Resource;
using System;
using System.Collections.Generic;
using Prism.Navigation;

namespace TORNERIA.Mobile.ViewModels.Mine.Concern
{
    [RegionPager(RegionPagerAttribute.MineGroup,"我的关注",RegionPagerAttribute.SAPPlatform)]
    public class MineConcernPageViewModel : SAPCallBackBaseModel
    {
        private List<MineWorkTitleShowModel> _workTitleArray;

        public MineConcernPageViewModel(
            INavigationService navigationService) 
            : base(navigationService)
        {

        }

        /// <summary>
        /// The parameters are ignored, and every navigation replaces any earlier tab list rather
        /// than adding to it.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            ConfigTitleListArray();
        }

        /// <summary>
        /// Index 0 is the highlighted tab, with its underline shown and its own color. Index 1
        /// keeps the default IsShowDownLine. The list is filled locally and assigned once, so
        /// bindings see a single complete change.
        /// </summary>
        private void ConfigTitleListArray()
        {
            List<MineWorkTitleShowModel> datals = new List<MineWorkTitleShowModel>();
            MineWorkTitleShowModel model = new MineWorkTitleShowModel()
            {
                Index = 0,
                Title = AppResource.Mine_Concern,
                Color = "#41A0FF",
                IsShowDownLine = true
            };
            datals.Add(model);
            MineWorkTitleShowModel model2 = new MineWorkTitleShowModel()
            {
                Index = 1,
                Title = AppResource.FollowMine,
                Color = "#333333"
            };
            datals.Add(model2);
            WorkTitleArray = datals;
        }


        public List<MineWorkTitleShowModel> WorkTitleArray
        {
            get => _workTitleArray;
            set => SetProperty(ref _workTitleArray, value);
        }
    }
}
