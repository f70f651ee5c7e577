/*
 * Builds the group-header row template for the bill detail list: a ViewCell wrapping a StackLayout
 * that shows the bound GroupTitle, with cell, layout and label heights all set to one unit so
 * headers take almost no space.
 */
using TORNERIA.Mobile.Business.ViewModels.OA;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA
{
    public partial class OABillDetailPage : ContentPage
    {
        private DataTemplate CreateGroupTitleTemplate()
        {
            return new DataTemplate(() =>
            {
                var titleLabel = new Label
                {
                    HeightRequest = 1,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(15, 0, 0, 0)
                };
                titleLabel.SetBinding(Label.TextProperty, "GroupTitle");

                var layout = new StackLayout
                {
                    HeightRequest = 1
                };
                // Bound as a dynamic resource, so the background tracks later changes to
                // SAPBackGround.
                layout.SetDynamicResource(VisualElement.BackgroundColorProperty, "SAPBackGround");
                layout.Children.Add(titleLabel);

                return new ViewCell
                {
                    Height = 1,
                    View = layout
                };
            });
        }
    }
}
