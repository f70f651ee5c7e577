/*
 * Builds the tile that the page's bottom navigation collection shows for each item: a fixed-height
 * stack holding one image. Each tile's width comes from a converter applied to
 * collectionViewmain's ItemsSource, and a tap runs the page view model's ItemSelectedCommand with
 * the tile's own data item. FindConverter looks up that converter in resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TORNERIA.Mobile.Business.ViewModels.OAWrite;
using Prism.Ioc;
using TORNERIA.Mobile.Core;
using Acr.UserDialogs;
using Xamarin.Essentials;
using TORNERIA.Mobile.Core.Helpers;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    /// <summary>
    /// 新建页面
    /// </summary>
    public partial class OAWritePage : ContentPage
    {

        /// <summary>
        /// 底部导航项模板
        /// </summary>
        private DataTemplate CreateBottomNavItemTemplate()
        {
            // The factory runs once for each tile created, so every tile gets its own layout,
            // gesture and bindings.
            return new DataTemplate(() =>
            {
                var item = new StackLayout
                {
                    StyleId = "Item",
                    HeightRequest = 52,
                    Spacing = 0,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                // Binding to ItemsSource re-runs the converter whenever the collection is
                // replaced, so tile widths follow the item set.
                item.SetBinding(VisualElement.WidthRequestProperty,
                    new Binding("ItemsSource",
                        converter: FindConverter("WidthHeightConverter"),
                        converterParameter: "OAWriteBottomNavWidth",
                        source: collectionViewmain));

                var tap = new TapGestureRecognizer();
                // The tile's BindingContext is the data item, so the command is reached through
                // the page's BindingContext instead.
                tap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.ItemSelectedCommand", source: this));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty,
                    new Binding("BindingContext", source: item));
                item.GestureRecognizers.Add(tap);

                var image = new Image
                {
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HeightRequest = 29
                };
                // This path is resolved against the tile's data item.
                image.SetBinding(Image.SourceProperty, "NormalImage");
                item.Children.Add(image);

                return item;
            });
        }

        private IValueConverter FindConverter(string key)
        {
            // Page resources are checked before application resources; null is returned when the
            // key is absent or holds no IValueConverter.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as IValueConverter;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as IValueConverter;
            return null;
        }

    }

}
