/*
 * Image view that takes an album cell model as a bindable property and signals each new model by
 * incrementing the inherited NoticeChange counter.
 */
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OAAlbumImageViewEx : ImageViewEx
    {
        public OAAlbumImageViewEx()
        {
        }

        public static readonly BindableProperty AlbumModelProperty =
            BindableProperty.Create(nameof(AlbumModel), typeof(OAAlbumCellModel), typeof(OAAlbumImageViewEx), 
                propertyChanged: AlbumModelChanged);

        public OAAlbumCellModel AlbumModel
        { 
            get
            {
                return (OAAlbumCellModel)GetValue(AlbumModelProperty);
            }
            set
            { 
                SetValue(AlbumModelProperty, value); 
            }
        }

        private static void AlbumModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var imageView = (OAAlbumImageViewEx)bindable;
            // Clearing an existing model to null changes nothing here. Any other change, including
            // setting the first model, increments the counter once.
            if (oldValue != null && newValue == null)
            {
                return;
            }
            imageView.NoticeChange += 1;
        }

    }
}
