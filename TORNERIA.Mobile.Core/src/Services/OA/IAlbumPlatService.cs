/*
 * Declares album and camera access. It covers listing album photos, re-checking that listed
 * pictures still exist, turning a picked photo into a document upload request, capturing or taking
 * photos, and saving an image from a URL to the album. The capture, upload and save calls are
 * asynchronous and return OAAlbumCellModel, DocumentUploadReqModel or string results.
 */
using System.Collections.Generic;
using Acr.UserDialogs;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Services.OA
{
    public interface IAlbumPlatService
    {
        List<OAAlbumCellModel> GetAlbumOfAllPhotoes(long date = 0, int photoesNum = 0);
        List<OAAlbumCellModel> CheckPicturesExist(List<OAAlbumCellModel> oriList);

        /// <summary>
        /// 照片处理
        /// </summary>
        /// <param name="cModel"></param>
        /// <param name="isStoreToAPP">图片拷贝到缓存还是私有文件</param>
        /// <returns></returns>
        System.Threading.Tasks.Task<DocumentUploadReqModel> GetPictureUpLoadInfoData(OAAlbumCellModel cModel, bool isStoreToAPP = false);

        System.Threading.Tasks.Task<OAAlbumCellModel> GetCameraImageAsync(string waterMask = null, bool allowsEditing = false, bool curPageIsPopUp = false);

        System.Threading.Tasks.Task<OAAlbumCellModel> TakePhotoImageAsync(bool allowsEditing = false);

        System.Threading.Tasks.Task<string> SaveURLImageToAlbum(string url);
    }
}
