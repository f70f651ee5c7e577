/*
 * Bindable tab bar button state. Selection, badge visibility and badge text raise change
 * notifications, while Title and Type are plain properties.
 */
using System;
using Prism.Mvvm;
using TORNERIA.Mobile.Core.Models.Enums;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Models.Base
{
    public class TabBarsButtonModel : BindableBase
    {
        private bool _isSelected = false;
        
        public bool IsSelected
        {
            get => _isSelected; set => SetProperty(ref _isSelected, value);
        }

        private Color _selColor;
        public Color SelColor
        {
            // The color is derived only from IsSelected: one fixed hex color when unselected and
            // another when selected. The getter does not read the value stored by the setter.
            get {
                if (!IsSelected)
                {
                    return Color.FromHex("#333333");
                }
                else
                {
                    return Color.FromHex("#41A0FF");
                }

            }
            set => SetProperty(ref _selColor, value, nameof(SelColor));
        }

        private bool _isShowBadge = false;
        public bool ShowBadgeNum
        {
            get => _isShowBadge;
            set => SetProperty(ref _isShowBadge, value);
        }

        /// <summary>
        /// BadgeNum starts as an empty string, not null.
        /// </summary>
        private string _badgeNum = "";
        public string BadgeNum
        {
            get => _badgeNum;
            set => SetProperty(ref _badgeNum, value);
        }

        public string Title { get; set; }
        public TabBarsButtonEnum Type { get; set; }
    }
}
