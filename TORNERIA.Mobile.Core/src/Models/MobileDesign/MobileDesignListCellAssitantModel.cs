/*
 * Caches list band layouts for navigation list views, keyed by "companyID_formID".
 * GetCellLayoutInfo fills the cache for the requested keys by loading the company, its OA mobile
 * design project for the form, and the project's navigation list view form. CheckHaveLayout and
 * GetListBandInfo only read the cache, so they find a layout only after GetCellLayoutInfo has
 * loaded it. Instance returns one lazily created shared object. The constructor is public, so
 * other instances get caches of their own.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Sync;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public class MobileDesignListCellAssitantModel
    {
        static MobileDesignListCellAssitantModel _singleton;

        /// <summary>
        /// Created on first call and reused for all later calls.
        /// </summary>
        public static MobileDesignListCellAssitantModel Instance()
        {
            if (_singleton == null)
            {
                _singleton = new MobileDesignListCellAssitantModel();
            }

            return _singleton;
        }

        /// <summary>
        /// !!! 特别注意：如果 Key 里面的ID 或者 FormID 含有_ 那么 需要另外处理，不能简单粗暴 _
        /// </summary>
        private Dictionary<string, ListBand> layoutDic = new Dictionary<string, ListBand>();
        private Dictionary<string, int> statusDic = new Dictionary<string, int>();
        private Dictionary<string, object> callDic = new Dictionary<string, object>();

        public MobileDesignListCellAssitantModel()
        {

        }

        /// <summary>
        /// For example, companyID 12 and formID "F1" give "12_F1". GetCellLayoutInfo expects query
        /// keys in this same form.
        /// </summary>
        public string KeyStr(int companyID, string formID)
        {
            return companyID.ToString() + "_" + formID;
        }

        public bool CheckHaveLayout(int companyID, string formID)
        {
            var keyValue = KeyStr(companyID,formID);
            return layoutDic.ContainsKey(keyValue);
        }

        /// <summary>
        /// Returns true only if every key in queryList is in the cache afterwards, and an empty
        /// list gives true. Keys that fail to load are not cached, so a later call tries them
        /// again.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> GetCellLayoutInfo(List<string> queryList)
        {
            var isSuccess = false;

            foreach (var key in queryList)
            {
                if (!layoutDic.ContainsKey(key))
                {
                    // Only the first two parts are used, and the first must parse as an int or
                    // int.Parse throws.
                    var keyArray = key.Split("_");
                    var companyID = keyArray[0];
                    var formID = keyArray[1];

                    var companyModel = await CompanyService.GetCompanyAsync(int.Parse(companyID));//公司配置信息
                    var projectModel = await MobileDesignService.GetMobileDesignProjectDataAsync(companyModel, ProjectType.OA, formID);//项目配置信息
                    if (projectModel != null)
                    {
                        var formModel = await MobileDesignService.GetMobileDesignFormDataAsync(companyModel, projectModel.ProjectSetting.NavigationListViewName);
                        if (formModel != null)
                        {
                            // Only a form whose first item is a list band yields a layout.
                            // Otherwise the key stays uncached and the method returns false.
                            if (formModel.FormView.Items.Count > 0)
                            {
                                if (formModel.FormView.Items[0].BandType == BandType.ListBand)
                                {
                                    var listBand = (ListBand)formModel.FormView.Items[0];
                                    layoutDic[key] = listBand;
                                }
                            }
                        }
                    }

                }

            }


            isSuccess = queryList.TrueForAll(layoutDic.ContainsKey);
            return isSuccess;
        }


        /// <summary>
        /// Returns null for keys not yet loaded; it never loads on its own.
        /// </summary>
        public ListBand GetListBandInfo(int companyID, string formID)
        {
            var keyValue = KeyStr(companyID, formID);
            if(layoutDic.ContainsKey(keyValue))
            {
                return layoutDic[keyValue];
            }

            return null;
        }





    }
}
