/*
 * Lets a caller get images either by picking from the album or by taking a photo.
 * TakePhotoOrChooseAlbum checks the selection limit, then offers one or both sources depending on
 * which callbacks are provided. The album path asks for photo permission and navigates to the
 * album page, and the chosen list comes back through the navigation callback. The camera path asks
 * for camera permission and passes a non-null captured image to its callback.
 */
using System;
using System.Collections.Generic;
using Acr.UserDialogs;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using static TORNERIA.Mobile.Core.Services.EnvironmentService;
using static Xamarin.Essentials.Permissions;

namespace TORNERIA.Mobile.Core.Category
{
    /// <summary>
    /// 选择图片 或者 现场拍照
    /// </summary>
    public static class ChooseImageCategory
    {
        /// <summary>
        /// The object extended is only used by ChooseAlbum, which needs it to be a
        /// SAPCallBackBaseModel in order to navigate.
        /// </summary>
        public static void TakePhotoOrChooseAlbum(this object t, int chooseAlbumMaxNum = 0,
            List<OAAlbumCellModel> hadChoosedList = null, bool allowsEditing = false,
            Action<List<OAAlbumCellModel>> chooseAlbumCallBack = null,
            Action<OAAlbumCellModel> takePhotoCallBack = null)
        {
            // The limit applies only when a maximum above zero and an existing list are both
            // given. For example, with a maximum of 9 and 9 images already chosen, a toast is
            // shown and nothing opens. With 8 chosen, the flow continues.
            if (chooseAlbumMaxNum > 0 && hadChoosedList != null)
            {
                if (hadChoosedList.Count >= chooseAlbumMaxNum)
                {
                    ToastHelper.ShowToastError("当前只能选择{0}张图片", chooseAlbumMaxNum);
                    return;
                }
            }
            // Both callbacks produce an action sheet offering both sources. One callback goes
            // straight to that source. With no callbacks, nothing happens.
            if (chooseAlbumCallBack != null && takePhotoCallBack != null)
            {
                var config = new ActionSheetConfig();

                config.Add(AppResource.Album, () => { ChooseAlbum(t, chooseAlbumCallBack, chooseAlbumMaxNum, hadChoosedList: hadChoosedList, allowsEditing: allowsEditing); });
                config.Add(AppResource.TakePhoto, () => { TakePhoto(t, takePhotoCallBack, allowsEditing: allowsEditing); });
                config.SetCancel(AppResource.Cancel);
                UserDialogs.Instance.ActionSheet(config);
            }
            else if (chooseAlbumCallBack != null)
            {
                // This path passes hadChoosedList, so the album page starts with the earlier
                // selection.
                ChooseAlbum(t, chooseAlbumCallBack, chooseAlbumMaxNum, hadChoosedList: hadChoosedList, allowsEditing: allowsEditing);
            }
            else if (takePhotoCallBack != null)
            {
                // The photo path does not check the limit beyond the check made at the top of this
                // method.
                TakePhoto(t, takePhotoCallBack, allowsEditing: allowsEditing);
            }
        }

        /// <param name="callBack">参数返回附件列表</param>

        public static void ChooseAlbum(this object t, Action<List<OAAlbumCellModel>> callBack, int chooseAlbumMaxNum = 1, bool allowsEditing = false,
            List<OAAlbumCellModel> hadChoosedList = null)
        {
            // This check repeats the one in TakePhotoOrChooseAlbum because ChooseAlbum can also be
            // called directly. Its default maximum is 1.
            if (chooseAlbumMaxNum > 0 && hadChoosedList != null)
            {
                if (hadChoosedList.Count >= chooseAlbumMaxNum)
                {
                    ToastHelper.ShowToastError("当前只能选择{0}张图片", chooseAlbumMaxNum);
                    return;
                }
            }

            PermissionsCheckHelper.PhotosPermissionCheck(async () =>
            {
                // Navigation happens only when the target is a SAPCallBackBaseModel. For any other
                // object, permission is requested but no page opens.
                if (t is SAPCallBackBaseModel baseVM)
                {
                    var pathParam = new OAAlbumTransParamsModel();
                    pathParam.MaxChooseNum = chooseAlbumMaxNum;
                    if (hadChoosedList != null)
                    {
                        pathParam.HadChoosePathList = hadChoosedList;
                    }
                    await baseVM.AsyncNavigatonTo("OAAlbumChoosePage", pathParam,transCallBack: (obj) =>
                    {
                        // Only a List<OAAlbumCellModel> result reaches the callback. Any other
                        // returned object, or null, is ignored.
                        if (obj is List<OAAlbumCellModel> p)
                        {
                            callBack?.Invoke(p);
                        }
                    });
                }
            });
        }

        public static void TakePhoto(this object t, Action<OAAlbumCellModel> callBack = null, bool allowsEditing = false)
        {
            PermissionsCheckHelper.CameraPermissionCheck(async () =>
            {
                // The platform camera service may return null, for example when nothing is
                // captured. In that case the callback is not called.
                var cModel = await AlbumPlatService.GetCameraImageAsync(allowsEditing : allowsEditing);
                if (cModel != null)
                {
                    callBack?.Invoke(cModel);
                }
            });
        }

        public static void TakePhoto(this object t, string maskStr, Action<OAAlbumCellModel> callBack = null, bool allowsEditing = false)
        {
            PermissionsCheckHelper.CameraPermissionCheck(async () =>
            {
                // This overload passes the mask string to the camera service.
                var cModel = await AlbumPlatService.GetCameraImageAsync(maskStr);
                if (cModel != null)
                {
                    callBack?.Invoke(cModel);
                }
            });
        }
    }
}
