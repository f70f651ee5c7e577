/*
 * Shows an attachment picture or linked image and turns taps into command calls. Setting
 * OAAttachModel picks a URL from the model and loads it, and can first size the view from the
 * picture's stored size and the screen. Setting either tap command attaches one shared tap
 * recognizer, which hands the model, or the view plus the model, to the commands. CalPicWidth and
 * IsComeFromWritePage are read only when the model changes, so they must be set before
 * OAAttachModel.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.ViewModels;
using Prism.Logging;
using Xamarin.Essentials;
using Xamarin.Forms;
using Vapolia.Lib.Ui;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.EntityModel.Enums.Common;
using XamarinFormsGesture;
using static System.Net.Mime.MediaTypeNames;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OAImageEx : ImageViewEx
    {
        public static readonly BindableProperty OAAttachModelProperty = BindableProperty.Create(nameof(OAAttachModel), typeof(AttachmentItemModel), typeof(OAImageEx), default(AttachmentItemModel), BindingMode.OneWay, null, OAAttachModelChanged);

        public static readonly BindableProperty ImageTapCommandProperty = BindableProperty.Create(nameof(ImageTapCommand), typeof(Command), typeof(OAImageEx), default(Command), BindingMode.OneWay, propertyChanged: TapCommandChanged);

        public static readonly BindableProperty BackSelfTapCommandProperty = BindableProperty.Create(nameof(BackSelfTapCommand), typeof(Command), typeof(OAImageEx), default(Command), BindingMode.OneWay, propertyChanged: TapCommandChanged);

        /// <summary>
        /// Set once the tap recognizer exists and never cleared, so clearing the commands later
        /// leaves the recognizer in place.
        /// </summary>
        private bool _isAddTapGesture = false;

        /// <summary>
        /// A plain field, not bindable; the bool constructor sets it before any model can be bound.
        /// </summary>
        public bool IsComeFromWritePage = false;

        private bool _calPicWidth;
        public OAImageEx()
        {
            OAInit();
        }

        public OAImageEx(bool isWritePage)
        {
            OAInit();
            this.IsComeFromWritePage = isWritePage;
        }
        public void OAInit()
        {
            this.PlaceHolder = "oa_file_default.png";
            this.Aspect = "fill";
        }

        public bool CalPicWidth
        {
            get { return _calPicWidth; }
            set { _calPicWidth = value; }
        }

        public Command ImageTapCommand
        {
            get => (Command)GetValue(ImageTapCommandProperty);
            set => SetValue(ImageTapCommandProperty, value);
        }

        public Command BackSelfTapCommand
        {
            get => (Command)GetValue(BackSelfTapCommandProperty);
            set => SetValue(BackSelfTapCommandProperty, value);
        }

        public AttachmentItemModel OAAttachModel
        {
            get => (AttachmentItemModel)GetValue(OAAttachModelProperty);
            set => SetValue(OAAttachModelProperty, value);
        }

        /// <summary>
        /// Serves both tap commands. Later non-null values add nothing, because the Tapped handler
        /// reads the command properties at tap time and so picks up replacements.
        /// </summary>
        private static void TapCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            OAImageEx image = (OAImageEx)bindable;
            if (image._isAddTapGesture)
            {
                return;
            }
            image._isAddTapGesture = true;
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            // With both commands set, one tap runs ImageTapCommand first, then BackSelfTapCommand.
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                if (image.ImageTapCommand != null)
                {
                    image.ImageTapCommand.Execute(image.OAAttachModel);
                }

                if (image.BackSelfTapCommand != null)
                {
                    image.BackSelfTapCommand.Execute(new List<object>() { image, image.OAAttachModel });
                }
            };
            image.GestureRecognizers.Add(tapGestureRecognizer);
        }

        /// <summary>
        /// Fits the picture's Width and Height into a box that is the screen width minus 30 wide
        /// and a third of the screen height high; both sizes are divided by the display density.
        /// Each side also has a floor of a third of (screen width minus 40). Example: a 1080x2340
        /// display at density 3 gives a 360x780 screen, a 330x260 box and a 106.67 floor; a
        /// 1200x900 picture becomes 400x300 and ends at 330x247.5.
        /// </summary>
        private void CalPicWidthFuc()
        {
            var displayInfo = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
            // A reported density of zero is treated as 1 so the divisions stay finite.
            var density = displayInfo.Density == 0 ? 1 : displayInfo.Density;
            var screenWidth = (displayInfo.Width) / density;
            var screenHeight = (displayInfo.Height) / density;
            var maxWidth = screenWidth - 15 * 2.0;
            var maxHeight = screenHeight / 3.0;
            var lastPicWidth = (screenWidth - 40) / 3.0f;
            var lastPicHeight = lastPicWidth;
            double tempWidth = 0;
            double tepmHeight = 0;
            // Null sizes are written back to the bound model as 0, which sends the picture to the
            // full-box branch.
            if (OAAttachModel.Width == null)
            {
                OAAttachModel.Width = 0;
            }

            if (OAAttachModel.Height == null)
            {
                OAAttachModel.Height = 0;
            }
            
            if (OAAttachModel.Width > 1 && OAAttachModel.Height>1)
            {
                var oldWidth = OAAttachModel.Width.Value / density;
                var oldHeight = OAAttachModel.Height.Value / density;
                if (oldWidth > maxWidth)
                {
                    tempWidth = maxWidth;
                    tepmHeight = tempWidth * (oldHeight / oldWidth);
                }
                else
                {
                    tempWidth = oldWidth;
                }
                // This check runs after the width check and can override it. A tall picture keeps
                // its aspect through the height cap, and the width is then capped again with the
                // same aspect.
                if (oldHeight > maxHeight)
                {
                    tepmHeight = maxHeight;
                    tempWidth = tepmHeight * (oldWidth / oldHeight);
                    if (tempWidth > maxWidth)
                    {
                        tempWidth = maxWidth;
                        tepmHeight = tempWidth * (oldHeight / oldWidth);
                    }
                }
                else
                {
                    tepmHeight = oldHeight;
                }
                // The result is never larger than the picture's own size nor smaller than the
                // floor. The floor is applied to each side on its own, so it can change the
                // aspect.
                tempWidth = Math.Max(lastPicWidth, Math.Min(tempWidth, oldWidth));
                tepmHeight = Math.Max(lastPicHeight, Math.Min(tepmHeight, oldHeight));
            }
            else
            {
                // Without a usable size (either side 1 or less), the view fills the whole box.
                tempWidth = maxWidth;
                tepmHeight = maxHeight;
            }

            this.WidthRequest = tempWidth;
            this.HeightRequest = tepmHeight;
        }

        /// <summary>
        /// Chooses the URL by media type. LargeText loads Content when it is present. Image may
        /// resize first, then loads Content on the write page, otherwise Field2 if set, otherwise
        /// Content. Null models and other media types leave the view unchanged.
        /// </summary>
        private static void OAAttachModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var oaImage = (OAImageEx)bindable;
            var model = (AttachmentItemModel)newValue;
            if (model.MediaType == IMMediaType.LargeText && !string.IsNullOrEmpty(model.Content))
            {
                oaImage.URL = model.Content;
                oaImage.LoadImageURL(oaImage.URL);
            }
            else if (model.MediaType == IMMediaType.Image)
            {
                // Resizing happens even when the model has no address to load.
                if (oaImage.CalPicWidth)
                {
                    oaImage.CalPicWidthFuc();
                }

                if (oaImage.IsComeFromWritePage && !string.IsNullOrEmpty(model.Content))
                {
                    //编辑界面会重新拉取接口，里面会返回带水印的图片，所以判断是编辑界面，直接拿url地址
                    oaImage.URL = model.Content;
                    oaImage.LoadImageURL(oaImage.URL);
                    return;
                }

                if (!string.IsNullOrEmpty(model.Field2))
                {
                    oaImage.URL = model.Field2;
                    oaImage.LoadImageURL(oaImage.URL);
                    return;
                }
                if (!string.IsNullOrEmpty(model.Content))
                {
                    oaImage.URL = model.Content;
                    oaImage.LoadImageURL(oaImage.URL);
                }
            }
        }
    }
}
