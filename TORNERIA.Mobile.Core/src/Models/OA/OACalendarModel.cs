/*
 * One day cell of a calendar. The date parts are plain properties set at creation. The selected
 * state and the hex colour strings notify bindings when they change, and both colours start as
 * "#ffffff".
 */
using Prism.Mvvm;
namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OACalendarModel:BindableBase
    {
        private string _selColor = "#ffffff";
        private string _textColor = "#ffffff";
        private bool _isSel;
        public int Year { set; get; }
        public int Month { set; get; }
        public int Day { set; get; }
        /// <summary>
        /// 日期string
        /// </summary>
        /// <value>The day string.</value>
        public string DayStr { set; get; }
        public bool IsSel { get => _isSel; set => SetProperty(ref _isSel, value); }
        public string SelColor { set => SetProperty(ref _selColor, value); get => _selColor; }
        public string TextColor { set => SetProperty(ref _textColor, value); get => _textColor; }

    }
}
