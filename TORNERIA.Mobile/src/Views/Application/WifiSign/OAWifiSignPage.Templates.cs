/*
 * Builds the attendance page's list cells in code. A group header shows the user's avatar, name
 * and attendance group above a divider, and a blank cell adds a 10-high gap. The content and
 * footer cells come from WifiSignCellTemplate and WifiSignItemTemplate. Every method returns a new
 * cell on each call, as a template loader is called once per cell it creates. Colours come from
 * the application's resource dictionary, so a missing key throws KeyNotFoundException.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    /// <summary>
    /// Joins the template pieces of this page to the resource keys InitializeComponent adds.
    /// </summary>
    public partial class OAWifiSignPage
    {
        /// <summary>
        /// The user and attendance group above the records.
        /// </summary>
        private object LoadGroupHeaderCell()
        {
            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0, HeightRequest = 66, BackgroundColor = Color.White };
            var head = new UserHeadImageEx { WidthRequest = 33, HeightRequest = 33, Margin = new Thickness(15, 0, 15, 0), VerticalOptions = LayoutOptions.Center };
            // The placeholder file is set as a fixed value, while the picture's address is bound
            // from the row's UserHeadURL.
            head.SetValue(ImageViewEx.PlaceHolderProperty, "icon_user_default.png");
            head.SetBinding(ImageViewEx.URLProperty, "UserHeadURL");
            row.Children.Add(head);

            // The name and the group are stacked 2 apart and centred against the 33-high avatar.
            var names = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 2, VerticalOptions = LayoutOptions.Center };
            var userName = new Label { FontSize = 16, TextColor = (Color)Xamarin.Forms.Application.Current.Resources["SAPBlack"] };
            userName.SetBinding(Label.TextProperty, "UserName");
            names.Children.Add(userName);
            var groupName = new Label { FontSize = 12, TextColor = (Color)Xamarin.Forms.Application.Current.Resources["SAPGray"] };
            groupName.SetBinding(Label.TextProperty, "SignGroupName");
            names.Children.Add(groupName);
            row.Children.Add(names);

            // No spacing, so the divider sits directly under the 66-high row.
            var layout = new StackLayout { Spacing = 0 };
            layout.Children.Add(row);
            layout.Children.Add(new DividingLineEx());
            return new ViewCell { View = layout };
        }

        private object LoadWifiSignBlankCell() => new ViewCell { View = new StackLayout { HeightRequest = 10 } };

        private object LoadWifiSignContentCell() => new WifiSignCellTemplate().LoadDataTemplate();

        private object LoadWifiSignFooter() => new WifiSignItemTemplate().LoadDataTemplate();
    }
}
