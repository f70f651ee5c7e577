/*
 * Builds the page's image-attachment area in code: a white cell whose height follows the
 * ImageAttach binding and holds a five-column vertical grid of image items. Each item shows its
 * element of ImageAttach, sizes itself through the width/height converter, and on tap runs the
 * command found on the enclosing page's binding context. The converter is looked up in page
 * resources first, then in application resources.
 */
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Controls;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// 图片附件单元：按每行5列展示 ImageAttach 中的图片
        /// </summary>
        private object LoadAddImageCell()
        {
            var addImageCell = new StackLayout
            {
                StyleId = "OAWriteAddImageCell",
                BackgroundColor = Color.White,
                Padding = new Thickness(15, 5, 15, 0)
            };
            // The cell height comes from the converter with the "OAWriteAddImageCollectionHeigh"
            // parameter, applied to the whole ImageAttach value.
            addImageCell.SetBinding(VisualElement.HeightRequestProperty,
                new Binding("ImageAttach", converter: FindWidthHeightConverter(), converterParameter: "OAWriteAddImageCollectionHeigh"));

            var addImageCollectionView = new CollectionViewEx
            {
                StyleId = "AddImageCollectionView"
            };
            addImageCollectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ImageAttach"));
            addImageCollectionView.SetValue(StructuredItemsView.ItemsLayoutProperty,
                new GridItemsLayout(ItemsLayoutOrientation.Vertical) { Span = 5 });
            // The template factory calls LoadAddImageItem for each cell, so every cell gets its
            // own grid, image view and tap recognizer.
            addImageCollectionView.SetValue(ItemsView.ItemTemplateProperty, new DataTemplate(LoadAddImageItem));

            addImageCell.Children.Add(addImageCollectionView);
            return addImageCell;
        }

        /// <summary>
        /// 单张图片：点击时执行页面的 OAWriteImageBtnCommand，参数为当前图片
        /// </summary>
        private object LoadAddImageItem()
        {
            var addImageItem = new Grid
            {
                StyleId = "AddImageItem",
                Padding = new Thickness(2)
            };

            var imageView = new OAAlbumImageViewEx();
            // "." binds to the cell's binding context, which is the current ImageAttach element.
            imageView.SetBinding(OAAlbumImageViewEx.AlbumModelProperty, new Binding("."));
            imageView.SetValue(ImageViewEx.URLProperty, "");
            imageView.SetValue(VisualElement.IsEnabledProperty, true);
            // Width and height use the same converter parameter, so each image is square.
            imageView.SetBinding(VisualElement.WidthRequestProperty,
                new Binding(".", converter: FindWidthHeightConverter(), converterParameter: "OAWriteAddImageWidth"));
            imageView.SetBinding(VisualElement.HeightRequestProperty,
                new Binding(".", converter: FindWidthHeightConverter(), converterParameter: "OAWriteAddImageWidth"));

            var tapGesture = new TapGestureRecognizer();
            // The cell's context is the image element, so the command is found by walking up to
            // the ancestor Page and reading its BindingContext.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.OAWriteImageBtnCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty,
                new Binding("BindingContext", source: addImageItem));
            imageView.GestureRecognizers.Add(tapGesture);

            addImageItem.Children.Add(imageView);
            return addImageItem;
        }

        /// <summary>
        /// 查找宽高转换器（先页面资源，后应用资源）
        /// </summary>
        private IValueConverter FindWidthHeightConverter()
        {
            object converter;
            // If the page entry exists but is not an IValueConverter, `as` returns null and
            // application resources are not checked.
            if (Resources != null && Resources.TryGetValue("WidthHeightConverter", out converter))
                return converter as IValueConverter;
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue("WidthHeightConverter", out converter))
                return converter as IValueConverter;
            // With no converter, the bindings pass values through unconverted.
            return null;
        }
    }
}
