/*
 * Uploads files for a company through OAService. It returns the server's file ID or upload result
 * and shows an optional loading indicator. UploadImage sends a local file path.
 * UploadAlbumImageBackModelAsync first asks the album service for the upload data of an album
 * cell, then uploads it. UploadAlbumImageAsync keeps only the file ID. Failures are reported with
 * an error toast, and the methods return null.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Acr.UserDialogs;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using static TORNERIA.Mobile.Core.Services.EnvironmentService;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Core.Category
{   
    /// <summary>
    /// 上传文件的扩展方法
    /// </summary>
    public static class UploadFileCategory
    {

        /// <summary>
        /// 上传图片 图片必须用 jpg结尾
        /// </summary>
        /// <param name="fileLocalPath">文件路径</param>
        /// <param name="showToast">是否显示进度</param>
        /// <returns></returns>
        public static async Task<string> UploadImage(this CompanyModel companyModel, string fileLocalPath,
            bool showToast = false) 
        {
            // A missing path or file returns null straight away, with no loading indicator and no
            // toast.
            if (string.IsNullOrEmpty(fileLocalPath)) return null;
            if (!File.Exists(fileLocalPath)) return null;

            if (showToast)
            {
                ToastHelper.ShowLoading(AppResource.UpLoading);

            }
            var reqModel = new DocumentUploadReqModel()
            {
                FullName = fileLocalPath
            };

            string backStr = null;
            string showError = "";
            // One file is sent per request, so only the first result entry is examined.
            var rspModel = await OAService.UploadAsync(companyModel, new() { reqModel});
            // Success requires response code 0 and a first result marked successful. Code 0 with
            // an empty or null result list returns null without a toast, because showError stays
            // empty.
            if (rspModel.Code == 0)
            {
                if (rspModel.Result != null && rspModel.Result.Count > 0)
                {
                    var filePathModel = rspModel.Result[0];
                    if (filePathModel.IsSuccess)
                    {
                        backStr = filePathModel.FileID;
                    }
                    else
                    {
                        showError = filePathModel.ErrorMsg;
                    }
                }
            }
            else
            {
                showError = rspModel.Msg;
            }
            // The loading indicator is hidden before any error toast, so the two are never shown
            // together.
            if (showToast)
            {
                ToastHelper.HideLoading();
            }
            if (!string.IsNullOrEmpty(showError ))
            {
               ToastHelper.ShowToastError(showError);
            }
            return backStr;
        }

        /// <summary>
        /// 上传相册图片
        /// </summary>
        /// <param name="cellModel"></param>
        /// <param name="showToast"></param>
        /// <returns></returns>
        public static async Task<DocumentUploadRspModel> UploadAlbumImageBackModelAsync(this CompanyModel companyModel, OAAlbumCellModel cellModel,
            bool showToast = false)
        {
            if (showToast)
            {
                ToastHelper.ShowLoading(AppResource.UpLoading);

            }
            // The album cell is converted to upload data by the platform service before the
            // request is sent.
            var uploadInfo = await AlbumPlatService.GetPictureUpLoadInfoData(cellModel);
            var webClientRspModel = await OAService.UploadAsync(companyModel, new() { uploadInfo});
            var showMsg = "上传失败";
            if (showToast)
            {
                ToastHelper.HideLoading();
            }
            // Success needs code 0 and exactly one result entry. That entry is returned as it is,
            // and checking its own success flag is left to the caller.
            if (webClientRspModel.Code == 0 && webClientRspModel.Result != null && webClientRspModel.Result.Count == 1)
            {
                return webClientRspModel.Result[0];
            }
            else 
            {
                if (webClientRspModel != null) 
                {
                    // The server message replaces the fixed default only when it is not null. An
                    // empty message suppresses the toast.
                    showMsg = webClientRspModel.Msg ?? showMsg;
                }
            }

            if (!string.IsNullOrEmpty(showMsg)) 
            {
               ToastHelper.ShowToastError(showMsg);
            }
            return null;
        }

        /// <summary>
        /// 只返回结果
        /// </summary>
        /// <param name="companyModel"></param>
        /// <param name="cellModel"></param>
        /// <param name="showToast"></param>
        /// <returns></returns>
        public static async Task<string> UploadAlbumImageAsync(this CompanyModel companyModel, OAAlbumCellModel cellModel, bool showToast = false) 
        {
            // Returns null whenever the model call returns null, so callers get either a file ID
            // or null.
            var retModel = await UploadAlbumImageBackModelAsync(companyModel, cellModel, showToast: showToast);
            return retModel?.FileID;
        }
    }
}
