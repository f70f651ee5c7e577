/*
 * Implements the album service on Android over plain file paths. Listing scans the public Pictures
 * folder and its subfolders. Uploads copy a picture into the app's cache or files folder, and URL
 * images are downloaded straight into Pictures. Camera capture hands a FileProvider URI to the
 * camera app and turns the activity result, routed through MainActivity.ActivityResultCallBacks
 * under CameraRequestCode, into the task's result. Camera shots land in the app's own folder, so
 * the album scan does not list them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using AndroidX.Core.Content;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Services.OA;
using Environment = Android.OS.Environment;
using Path = System.IO.Path;

namespace TORNERIA.Mobile.Droid.Service
{
    /// <summary>
    /// The album is the phone's shared Pictures folder; camera shots are kept in the app's own
    /// pictures folder.
    /// </summary>
    public class AlbumPlatService_Android : IAlbumPlatService
    {
        /// <summary>
        /// The same code keys the slot in MainActivity.ActivityResultCallBacks, so each capture
        /// overwrites the callback of the one before it.
        /// </summary>
        private const int CameraRequestCode = 1001;
        /// <summary>
        /// These are compared with the lower-cased extension, so a .JPG file is listed too.
        /// </summary>
        private static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp" };

        private static string AlbumFolderPath => Environment.GetExternalStoragePublicDirectory(Environment.DirectoryPictures).AbsolutePath;

        /// <summary>
        /// Newest first. date keeps only photos added after it (seconds since 1970), photoesNum
        /// keeps at most that many; 0 means no limit.
        /// </summary>
        public List<OAAlbumCellModel> GetAlbumOfAllPhotoes(long date = 0, int photoesNum = 0)
        {
            // DateAdd comes from the last write time in seconds. ImageID masks the path's hash
            // with int.MaxValue, so it is never negative: a hash of -5 becomes 2147483643.
            var photoes = new DirectoryInfo(AlbumFolderPath).GetFiles("*", SearchOption.AllDirectories)
                .Where(f => ImageExtensions.Contains(f.Extension.ToLower()))
                .Select(f => new OAAlbumCellModel()
                {
                    Path = f.FullName,
                    FolderName = f.Directory.Name,
                    DateAdd = new DateTimeOffset(f.LastWriteTimeUtc).ToUnixTimeSeconds(),
                    ImageID = f.FullName.GetHashCode() & int.MaxValue
                })
                .Where(m => m.DateAdd > date)
                .OrderByDescending(m => m.DateAdd);
            // Take runs after the sort, so it keeps the newest: a photoesNum of 3 gives the three
            // latest photos added after date.
            return (photoesNum > 0 ? photoes.Take(photoesNum) : photoes).ToList();
        }

        /// <summary>
        /// Keeps the pictures whose file is still on the phone.
        /// </summary>
        public List<OAAlbumCellModel> CheckPicturesExist(List<OAAlbumCellModel> oriList)
        {
            // A null list gives null rather than an empty list.
            return oriList?.Where(m => File.Exists(m.Path)).ToList();
        }

        public Task<DocumentUploadReqModel> GetPictureUpLoadInfoData(OAAlbumCellModel cModel, bool isStoreToAPP = false)
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            var folder = isStoreToAPP ? mActivity.FilesDir.AbsolutePath : mActivity.CacheDir.AbsolutePath;
            var fullName = Path.Combine(folder, Path.GetFileName(cModel.Path));
            // A picture already in the target folder is used where it is. Otherwise the copy
            // overwrites any file of the same name there, so two pictures with one file name share
            // one copy.
            if (fullName != cModel.Path)
            {
                File.Copy(cModel.Path, fullName, true);
            }
            return Task.FromResult(new DocumentUploadReqModel() { FullName = fullName });
        }

        public Task<OAAlbumCellModel> GetCameraImageAsync(string waterMask = null, bool allowsEditing = false, bool curPageIsPopUp = false)
        {
            return TakePictureAsync(waterMask);
        }

        public Task<OAAlbumCellModel> TakePhotoImageAsync(bool allowsEditing = false)
        {
            return TakePictureAsync(null);
        }

        /// <summary>
        /// Saves the image at url into the album and returns where it was saved.
        /// </summary>
        public async Task<string> SaveURLImageToAlbum(string url)
        {
            using (var client = new HttpClient())
            {
                var bytes = await client.GetByteArrayAsync(url);
                // LocalPath drops the query, so a URL whose path ends in b.png is saved as b.png.
                // A name without an extension becomes the current milliseconds since 1970 plus
                // .jpg, and an existing file of that name is overwritten.
                var fileName = Path.GetFileName(new Uri(url).LocalPath);
                if (string.IsNullOrEmpty(Path.GetExtension(fileName)))
                {
                    fileName = DateTimeOffset.Now.ToUnixTimeMilliseconds() + ".jpg";
                }
                var fullName = Path.Combine(AlbumFolderPath, fileName);
                File.WriteAllBytes(fullName, bytes);
                return fullName;
            }
        }

        /// <summary>
        /// Opens the camera app on a new file; null when the shot is cancelled. A water mask is
        /// written in the picture's bottom-left corner.
        /// </summary>
        private Task<OAAlbumCellModel> TakePictureAsync(string waterMask)
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            // This is milliseconds since 1970, used both as the file name and as the returned
            // DateAdd.
            var dateAdd = DateTimeOffset.Now.ToUnixTimeMilliseconds();
            var file = new Java.IO.File(Path.Combine(mActivity.GetExternalFilesDir(Environment.DirectoryPictures).AbsolutePath, dateAdd + ".jpg"));
            var intent = new Intent(MediaStore.ActionImageCapture);
            // The camera app writes to this FileProvider URI. GetUriForFile needs a provider
            // registered under the package name plus .provider, and the write grant below lets the
            // camera app write to it.
            intent.PutExtra(MediaStore.ExtraOutput, FileProvider.GetUriForFile(mActivity, mActivity.PackageName + ".provider", file));
            intent.AddFlags(ActivityFlags.GrantWriteUriPermission);

            var taskSource = new TaskCompletionSource<OAAlbumCellModel>();
            // This callback completes the task, which stays pending until the activity result for
            // CameraRequestCode arrives.
            MainActivity.ActivityResultCallBacks[CameraRequestCode] = resultCode =>
            {
                if (resultCode != Result.Ok)
                {
                    taskSource.SetResult(null);
                    return;
                }
                if (!string.IsNullOrEmpty(waterMask))
                {
                    // The mask is drawn into the file before the result is set, so the caller gets
                    // the marked picture.
                    DrawWaterMask(file.AbsolutePath, waterMask);
                }
                taskSource.SetResult(new OAAlbumCellModel()
                {
                    Path = file.AbsolutePath,
                    IsFromCamera = true,
                    DateAdd = dateAdd
                });
            };
            mActivity.StartActivityForResult(intent, CameraRequestCode);
            return taskSource.Task;
        }

        private void DrawWaterMask(string path, string waterMask)
        {
            // A decoded bitmap cannot be drawn on, so it is copied as a mutable ARGB_8888 bitmap
            // for the Canvas.
            var bitmap = BitmapFactory.DecodeFile(path).Copy(Bitmap.Config.Argb8888, true);
            var paint = new Paint() { TextSize = 36 };
            // The text baseline sits 20 pixels above the bottom edge and 20 pixels from the left,
            // in the paint's default colour.
            new Canvas(bitmap).DrawText(waterMask, 20, bitmap.Height - 20, paint);
            // FileMode.Create truncates the shot, which is then re-encoded as JPEG at quality 90.
            using (var stream = new FileStream(path, FileMode.Create))
            {
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, 90, stream);
            }
        }
    }
}
