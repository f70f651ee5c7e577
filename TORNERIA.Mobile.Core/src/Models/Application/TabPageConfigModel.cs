/*
 * Describes one tab of a tab page, and turns a flat parameter list into one OA bill list tab per
 * group.
 */
using System;
using System.Collections.Generic;
using Prism.Mvvm;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.Application
{
    public class TabPageConfigModel : BindableBase
    {
        public bool IsNavigation { get; set; }
        public string Title { get; set; }
        public string IconName { get; set; }
        public string PageName { get; set; }
        public string RightShowType { get; set; }
        public object TransParams { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// cListArray holds groups of lArrayIndex items, read as tab title, OAOrderType,
        /// OAFilterMeRelatType, OAFilterStatusEnum and tab caption. Integer division drops a
        /// trailing partial group, e.g. 12 items with the default of 5 give 2 tabs. A wrong element
        /// type throws InvalidCastException, and an lArrayIndex of 0 throws DivideByZeroException.
        /// </summary>
        public static List<TabPageConfigModel> GetTabLayoutArray(CompanyModel cModel, List<object> cListArray,
            int lArrayIndex = 5)
        {
            List<TabPageConfigModel> retuenArray = new List<TabPageConfigModel>();
            // Every tab opens the same view, named by its full type name.
            var pageString = "TORNERIA.Mobile.Business.Views.OA.OABillListPage";
            int totalCount = cListArray.Count / lArrayIndex;
            for (int index = 0; index < totalCount; index++)
            {
                var TabTitle = (string) cListArray[lArrayIndex * index];
                var orderType = (OAOrderType) cListArray[lArrayIndex * index + 1];
                var filterMeType = (OAFilterMeRelatType) cListArray[lArrayIndex * index + 2];
                var statusType = (OAFilterStatusEnum) cListArray[lArrayIndex * index + 3];
                // The first element titles the list page's parameters; the fifth titles the tab
                // itself.
                var title = (string) cListArray[lArrayIndex * index + 4];
                OAListParamsModel oaParamModel = new OAListParamsModel
                {
                    Company = cModel,
                    Title = TabTitle,
                    OrderType = orderType,
                    ShowSearchBar = false,
                    MeRelats = filterMeType,
                    StatusRelats = statusType
                };

                // Index is the group's position, starting at 0.
                var tabModel = new TabPageConfigModel
                {
                    Title = title,
                    IsNavigation = false,
                    TransParams = oaParamModel,
                    PageName = pageString,
                    Index = index
                };
                retuenArray.Add(tabModel);
            }

            return retuenArray;
        }
    }
}
