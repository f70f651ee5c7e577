using Prism.Mvvm;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// One image tile in the album picker. Tiles are 75 by 75 unless changed, and IsSelected raises
    /// notification for the tick mark.
    /// </summary>
    public class OAAlbumCellModel : BindableBase
    {
        public int PicShowWidth { get; set; } = 75;
        public int PicShowHeight { get; set; } = 75;
        private bool _isSel;
        public bool IsSelected { get => _isSel; set => SetProperty(ref _isSel, value); }

        /// <summary>
        /// 是否被拍照摄影的
        /// </summary>
        public bool IsFromCamera { get; set; }
        /// <summary>
        /// 显示的标题
        /// </summary>
        public string PlaceHolder { get; set; }
        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileID { get; set; }
        /// <summary>
        /// 图片的ID  如果来之照相机则是时间ID  来之相册则是图片ID
        /// </summary>
        public int ImageID { get; set; }

        /// <summary>
        ///  录入路径
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// 宽度 
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int Height { get; set; }

		/// <summary>
		///  录入时间
		/// </summary>
		public long DateAdd { get; set; }
		/// <summary>
		///相册文件夹名【只支持IOS】
		/// </summary>
		public string FolderName { get; set; }
		/// <summary>
		///图片id【只支持IOS】
		/// </summary>
		public string LocalIdentifier { get;  set; }

        /// <summary>
        /// 返回图片在dic key唯一标记
        /// </summary>
        public string OnlyKey()
        {
            // On iOS the key is LocalIdentifier alone, so tiles without it give a null key.
            if (Device.RuntimePlatform == Device.iOS)
            {
                return LocalIdentifier;
            }
            else
            {
                if (IsFromCamera)
                {
                    // Camera shots are keyed by their add time, so two shots with the same DateAdd
                    // share a key.
                    return DateAdd.ToString();
                }
                else
                {
                    // Album images are keyed by ImageID. Since keys are strings, an ImageID of 0
                    // gives "0".
                    return ImageID.ToString();
                }
            }
        }
    }
}
