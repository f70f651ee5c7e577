/*
 * Decides whether an OA design form's parameters should be saved as a draft and saves them. The
 * whole parameter model is serialized to JSON and stored under its DraftID with a title, company
 * and display text.
 */
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Models.OA;
using System;
using DraftModel = TORNERIA.Mobile.Core.Models.Storage.DraftModel;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public static class OADesignParamsModel_Draft
    {
        

        /// <summary>
        ///  check OADesignParamsModel have store draft info.
        /// </summary>
        /// <param name="paramsModel"></param>
        /// <returns></returns>
        public static bool CheckIsNeedStoreDraft(this OADesignParamsModel paramsModel)
        {
            bool isNeedStoreDraftInfo = false;
            if (paramsModel.DataSource != null && paramsModel.DataSource.Count > 0)
            {
                return true;
            }
            return isNeedStoreDraftInfo;
        }

        /// <summary>
        /// Being async void, it returns to the caller at the first await. No task is handed back to
        /// await or to observe errors on.
        /// </summary>
        public static async void StoreDraftInfo(this OADesignParamsModel paramsModel)
        {
            var json = JsonHelper.Serialize(paramsModel);
            // Using DraftID as the ID means saving again under the same DraftID is meant to
            // replace the stored draft. Title tolerates a missing FormView, but CompanyModel must
            // be set.
            await DraftModel.InsertOrReplaceDraft(new DraftModel
            {
                ID = paramsModel.DraftID,//草稿编号
                Title = paramsModel.FormView?.Caption,
                CompanyID = paramsModel.CompanyModel.ID,
                PageName = "OADesignEditPage",//页面名称，判断个性化页面/通用页面
                Content = paramsModel.DraftDisContent,//界面显示内容
                Json = json//原始数据
            });
        }
    }
}
