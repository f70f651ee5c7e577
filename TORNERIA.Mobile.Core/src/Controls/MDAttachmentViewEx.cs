/*
 * A vertical StackLayout that rebuilds itself whenever ContentList changes, turning the list into
 * rows of at most five square thumbnails, each _picWidth wide. UpdateContentView copies the list,
 * appends an add icon in edit mode, and asks GetImageButton for one view per item, choosing the
 * kind of view by the item's runtime type. Every view built gets a tap gesture whose command is
 * bound to MobileDesignAttachmentCommand on the nearest ancestor binding context of type
 * SAPCallBackBaseModel. IsEditModel, UploadValue and AttachmentKey are read only while views are
 * built, so they must be set before ContentList to take effect.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms;
using System.Linq;
using System.Collections;
using TORNERIA.EntityModel.Business.Document;

namespace TORNERIA.Mobile.Core.Controls
{
    public class MDAttachmentViewEx : StackLayout
    {
        /// <summary>
        /// Every change runs ContentListChanged, which clears and rebuilds all children; only a
        /// List&lt;object&gt; value is actually rendered.
        /// </summary>
        public static readonly BindableProperty ContentListProperty = BindableProperty.Create(nameof(ContentList), typeof(IList), typeof(MDAttachmentViewEx), default(string), BindingMode.TwoWay, null, ContentListChanged);
        public IList ContentList
        {
            get { return (IList)GetValue(ContentListProperty); }
            set { SetValue(ContentListProperty, value); }
        }

        /// <summary>
        /// Sent as the first command parameter of every tapped item, read at build time, so a later
        /// change does not reach views already built.
        /// </summary>
        public static readonly BindableProperty UploadValueProperty = BindableProperty.Create(nameof(UploadValue), typeof(string), typeof(MDAttachmentViewEx), default(string), BindingMode.TwoWay, null);

        public string UploadValue
        {
            get { return (string)GetValue(UploadValueProperty); }
            set { SetValue(UploadValueProperty, value); }
        }

        bool _isEditModel;
        /// <summary>
        /// 编辑模式则添加数据源显示+ 图标
        /// </summary>
        public bool IsEditModel
        {
            get
            {
                return _isEditModel;
            }
            set
            {
                _isEditModel = value;
            }
        }

        /// <summary>
        /// Second command parameter of every tapped item, passed through NullDataHandle.SAPToString
        /// when the views are built.
        /// </summary>
        public string AttachmentKey;
     
        /// <summary>
        /// Side length of every thumbnail and the row unit used when HeightRequest is computed.
        /// </summary>
        int _picWidth;

        public MDAttachmentViewEx()
        {
            Orientation = StackOrientation.Vertical;
            Spacing = 0;
            _picWidth = 50;
        }

        static void ContentListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as MDAttachmentViewEx;
            control.UpdateContentView(newValue);
        }

        /// <summary>
        /// A null value clears the control and reserves one row of height.
        /// </summary>
        void UpdateContentView(object newValue)
        {
            if (newValue == null)
            {
                Children.Clear();
                HeightRequest = _picWidth;
            }
            else
            {
                Children.Clear();

                // Any other IList type, such as a List<string>, gives null here, so the children
                // stay cleared and HeightRequest keeps its previous value.
                List<object> sourceList = newValue as List<object>;

                if (sourceList != null)
                {
                    // The list is copied so that the add icon is never appended to the bound list
                    // itself.
                    var showSources = new List<object>(sourceList);
                    if (IsEditModel)
                    {
                        showSources.Add("synergy_add.png");
                    }
                    // For example, 7 items plus the add icon give (8 + 4) / 5 = 2 rows; an empty
                    // list outside edit mode gives 0 rows.
                    var n = (showSources.Count + 4) / 5;//一行最多显示 5个即 n = count/5 余1则加1
                    for (var i = 0; i < n; ++i)
                    {
                        var subStack = new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            Spacing = 5,
                            Margin = new Thickness(0, 0, 0, 5)
                        };
                        Children.Add(subStack);

                        for (var j = 0; j < 5; ++j)
                        {
                            // The index counts positions in showSources, so the add icon gets an
                            // index equal to the source list's count, and that index reaches the
                            // command.
                            var index = (i * 5) + j;

                            if (index >= showSources.Count)
                            {
                                break;
                            }

                            var source = showSources[index];

                            var showView = GetImageButton(source, index);

                            // Items of an unsupported type yield null and are skipped, which
                            // leaves that row shorter, but the indexes of later items do not
                            // shift.
                            if (showView != null)
                            {
                                subStack.Children.Add(showView);// 一行
                            }

                        }
                    }

                    // Two rows give 2 * 50 + 2 * 5 = 110; zero rows still reserve 1 * 50 = 50.
                    HeightRequest = (n == 0 ? 1 : n) * _picWidth + n * 5;

                }
            }
        }

        /// <summary>
        /// Returns null for any type not matched below, and the caller skips such items.
        /// </summary>
        View GetImageButton(object cmodel, int index)
        {
            View btn = null;
            if (cmodel is string)
            {
                btn = new Image
                {
                    WidthRequest = _picWidth,
                    HeightRequest = _picWidth,
                    Source = cmodel as string
                };
            }
            else if (cmodel is OAAlbumCellModel)
            {
                btn = new OAAlbumImageViewEx
                {
                    WidthRequest = _picWidth,
                    HeightRequest = _picWidth,
                    AlbumModel = (cmodel as OAAlbumCellModel),
                    URL = ""
                };
            }
            else if (cmodel is OAFileChooseCellModel)
            {
                var model = cmodel as OAFileChooseCellModel;
                var img = new OAImageEx
                {
                    WidthRequest = _picWidth,
                    HeightRequest = _picWidth,
                    PlaceHolder = OAFileNameHelper.GetFilePicName(model.FileName)
                };
                // Picked files show the icon for their file name both as the placeholder and as
                // the URL.
                img.URL = img.PlaceHolder;
                btn = img;
            }
            else if (cmodel is AttachmentItemModel)
            {
                var model = cmodel as AttachmentItemModel;
                var img = new OAImageEx
                {
                    WidthRequest = _picWidth,
                    HeightRequest = _picWidth
                };

                // Images hand the whole model to the view; other media show the file-name icon,
                // using Field2 as the URL only when FileID is non-empty and passes
                // StingCategory.IsPicture.
                if (model.MediaType == EntityModel.Enums.Common.IMMediaType.Image)
                {
                    img.OAAttachModel = model;
                }
                else
                {
                    img.PlaceHolder = OAFileNameHelper.GetFilePicName(model.FileName);
                    if(!string.IsNullOrEmpty(model.FileID) && StingCategory.IsPicture(model.FileID))
                    {
                        img.URL = model.Field2;
                    }
                    else
                    {
                        img.URL = img.PlaceHolder;
                    }
                }

                btn = img;
            }
            if (btn != null)
            {
                var tapGestureRecognizer = new TapGestureRecognizer();
                // The relative source walks up to the first ancestor whose binding context is a
                // SAPCallBackBaseModel and binds to its MobileDesignAttachmentCommand.
                var bind = new Binding { Path = "MobileDesignAttachmentCommand" };
                bind.Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                                                       typeof(SAPCallBackBaseModel), 1);

                // The parameter list is built once, holding the upload value, the attachment key
                // and the item's position as strings.
                tapGestureRecognizer.CommandParameter = new List<string>() { NullDataHandle.SAPToString(UploadValue), NullDataHandle.SAPToString(AttachmentKey), $"{index}" };
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, bind);
                btn.IsEnabled = true;
                btn.GestureRecognizers.Add(tapGestureRecognizer);
            }

            return btn;
        }
    }
}
