/*
 * Builds the item template for attached-image tiles: each cell is a padded grid holding an
 * OAImageEx bound to the whole item, and tapping the grid hands that item to a command on the
 * enclosing page.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views.OA
{
    public partial class OABillDetailPage : ContentPage
    {
        // Item template for the tiles of the attached images.
        private static DataTemplate CreateMoreImageTemplate()
        {
            // Passing the factory method makes the template build a new grid, gesture and image
            // for each item.
            return new DataTemplate(CreateMoreImageCell);
        }

        private static object CreateMoreImageCell()
        {
            var moreimageGirdName = new Grid
            {
                StyleId = "moreimageGirdName",
                Padding = new Thickness(1d)
            };

            var tapGesture = new TapGestureRecognizer();
            // The command is found on the BindingContext of the nearest ancestor Page, not on the
            // item.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.CellImageShowCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
            // The command parameter is the grid's own BindingContext, which is the tapped item.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty,
                new Binding("BindingContext", source: moreimageGirdName));
            moreimageGirdName.GestureRecognizers.Add(tapGesture);

            var image = new OAImageEx
            {
                HeightRequest = 78d,
                Aspect = "ScaleAspectFit"
            };
            // The "." path binds the whole item, not one of its properties.
            image.SetBinding(OAImageEx.OAAttachModelProperty, new Binding("."));
            moreimageGirdName.Children.Add(image);

            return moreimageGirdName;
        }
    }
}
