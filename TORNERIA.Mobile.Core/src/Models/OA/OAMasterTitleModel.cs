/*
 * One selectable title entry with plain Content and Index properties. TextColor and IsSel raise
 * change notifications, so a bound view restyles when the selection moves.
 */
using Prism.Mvvm;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAMasterTitleModel : BindableBase
    {
        public string Content { get; set; }

        public int Index { get; set; }

        Color _textColor;
        public Color TextColor
        {
            get { return _textColor; }
            set { SetProperty(ref _textColor, value); }
        }

        bool _issel;
        public bool IsSel
        {
            get { return _issel; }
            set { SetProperty(ref _issel, value); }
        }
    }

}
