/*
 * Selectable notice option with a title, a minute count and a TimerTimeType. Background and text
 * colors start as hex strings and, like IsSel, raise change notifications, so a bound item
 * restyles when selected.
 */
using TORNERIA.EntityModel.Enums.OA;
using Prism.Mvvm;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OANoticeItemModel : BindableBase
    {
        public string Title { get; set; }

        public int Minutes { get; set; }

        private string _bgColor= "#FFFFFF";
        public string BGColor {
            get { return _bgColor; }
            set { SetProperty(ref _bgColor, value); }
        }

        private string _textColor = "#000000";
        public string TextColor {
            get { return _textColor; }
            set { SetProperty(ref _textColor, value); }
        }

        bool _isSel;
        public bool IsSel {
            get { return _isSel; }
            set {SetProperty(ref _isSel, value);}
        }

        public TimerTimeType TimeType { get; set; }
    }
}
