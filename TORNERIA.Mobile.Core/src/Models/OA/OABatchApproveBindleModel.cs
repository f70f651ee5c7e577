using Prism.Mvvm;
namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// Selection state for one item in batch approval. All four properties raise notification so
    /// the list updates in place.
    /// </summary>
    public class OABatchApproveBindleModel : BindableBase
    {
        /// <summary>
        /// Defaults to true, so the cover shows and the checkbox stays hidden until this is
        /// cleared.
        /// </summary>
        private bool _isVisiable = true;
        /// <summary>
        /// 再次回到详情页显示 遮罩层 隐藏遮罩层后就看示出checkbox来
        /// </summary>
        /// <value><c>true</c> if is visiable cover bg; otherwise, <c>false</c>.</value>
        public bool IsVisiableCoverBG { get => _isVisiable; set => SetProperty(ref _isVisiable, value); }

        private bool _isSelected;
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected { set => SetProperty(ref _isSelected, value); get => _isSelected; }

        /// <summary>
        /// Used together with HeadApprovelStatusImageName: the image name only matters while this
        /// is true.
        /// </summary>
        private bool _headShowApprovelStatusImage;
        /// <summary>
        /// 是否是为head显示审批商标志
        /// </summary>
        public bool HeadShowApprovelStatusImage { set => SetProperty(ref _headShowApprovelStatusImage, value); get => _headShowApprovelStatusImage; }
        private string _headApprovelStatusImageName = "";
        /// <summary>
        /// 如果是head则显示图片审批商标志
        /// </summary>
        /// <value>The head approvel status image name.</value>
        public string HeadApprovelStatusImageName { set => SetProperty(ref _headApprovelStatusImageName, value); get => _headApprovelStatusImageName; }
    }
}
