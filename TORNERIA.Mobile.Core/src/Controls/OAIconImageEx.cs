/*
 * An image control that picks its picture from a bound module item. When the item changes, a
 * fallback image name from OAIconService becomes the placeholder, and the item's ImageUrl becomes
 * the URL. LoadImageURL is then called with that URL.
 */
using System;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OAIconImageEx : ImageViewEx
    {
        public static readonly BindableProperty MobileMoudleItemModelProperty =
            BindableProperty.Create("MobileMoudleItemModel", typeof(MobileMoudleItemModel), typeof(OAIconImageEx), null, BindingMode.OneWay, null, MobileMoudleItemModelChanged);

    
        public MobileMoudleItemModel MobileMoudleItemModel
        {
            get => (MobileMoudleItemModel)GetValue(MobileMoudleItemModelProperty);
            set => SetValue(MobileMoudleItemModelProperty, value);
        }

        public OAIconImageEx()
        {

        }

  
        private static void MobileMoudleItemModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null item leaves the current image and placeholder as they are.
            if (newValue == null)
                return;
            var control = (OAIconImageEx)bindable;
            var mobileModel = (MobileMoudleItemModel)newValue;
            string defaultImageName =OAIconService.GetDefaultImageName(mobileModel.ImageUrl, mobileModel.ModuleType, mobileModel.OAOrderType, mobileModel.FormID, mobileModel.ProjectID);
            control.PlaceHolder = defaultImageName;

            // Any non-empty ImageUrl, whether or not it contains "http", is passed on unchanged,
            // and a null or empty one becomes an empty string.
            if (mobileModel.ImageUrl != null && mobileModel.ImageUrl.Contains("http"))
            {
                control.URL = mobileModel.ImageUrl;
            }
            else if (mobileModel.ImageUrl != null && mobileModel.ImageUrl.Length > 0)
            {
                control.URL = mobileModel.ImageUrl;
            }
            else
            {
                control.URL = "";
            }

            control.LoadImageURL(control.URL);
        }


    }
}
