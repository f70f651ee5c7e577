using System.CodeDom.Compiler;
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace TORNERIA.Mobile.Business.Views.OA
{
    public partial class OABillDetailPage : ContentPage
    {
        
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.StackLayout OAFooterCellName;
        
        private void __InitComponentRuntime()
        {
              global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::TORNERIA.Mobile.Business.Views.OA.OABillDetailPage));
              this.OAFooterCellName = this.FindByName<global::Xamarin.Forms.StackLayout>("OAFooterCellName");
        }

        private ViewCell LoadPraiseUserCell()
        {
            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0d,
                BackgroundColor = Color.White,
                HeightRequest = 60d
            };

            var headColumn = new StackLayout
            {
                WidthRequest = 60d,
                Orientation = StackOrientation.Vertical,
                Spacing = 0d
            };

            var headImage = new UserHeadImageEx
            {
                Margin = new Thickness(15d, 10d, 10d, 0d),
                WidthRequest = 38d,
                HeightRequest = 38d
            };
            headImage.SetBinding(ImageViewEx.URLProperty, "DetailPraiseUserURL");
            headColumn.Children.Add(headImage);
            row.Children.Add(headColumn);

            var textColumn = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0d, 0d, 15d, 0d),
                Spacing = 0d
            };

            var userNameLabel = new Label
            {
                Margin = new Thickness(0d, 10d, 0d, 0d),
                TextColor = (Color)FindStaticResource("SAPBlack"),
                FontSize = 16d
            };
            userNameLabel.SetBinding(Label.TextProperty, "DetailPraiseUserName");
            textColumn.Children.Add(userNameLabel);

            var timeLabel = new Label
            {
                Margin = new Thickness(0d, 5d, 0d, 0d),
                TextColor = (Color)FindStaticResource("SAPBlack"),
                FontSize = 13d
            };
            timeLabel.SetBinding(Label.TextProperty, "DetailPraiseTimeStr");
            textColumn.Children.Add(timeLabel);

            row.Children.Add(textColumn);

            return new ViewCell { View = row };
        }

        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
