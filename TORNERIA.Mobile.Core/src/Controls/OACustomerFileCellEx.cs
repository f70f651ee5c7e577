/*
 * Shows an attachment section: a title label, then rows of two fixed-width cells, each with a file
 * icon, a truncated file name and a delete icon. Setting FileList to a non-null list rebuilds all
 * children through UpdateContent, which pairs the files into rows through GetCellItem. An empty
 * slot becomes a "+" cell and ends its row. The cell width is worked out once in the constructor
 * from the screen size. CanEditable is read only during a rebuild, so a change to it shows only
 * after the next FileList change.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
	public class OACustomerFileCellEx : StackLayout
	{
        public static readonly BindableProperty FileListProperty =
            BindableProperty.Create("FileList", typeof(List<AttachmentItemModel>), typeof(OACustomerFileCellEx), null, BindingMode.OneWay, null, FileListChanged);
        public static readonly BindableProperty CanEditableProperty =
            BindableProperty.Create("CanEditable", typeof(bool), typeof(OACustomerFileCellEx),true, BindingMode.OneWay, null);
        /// <summary>
        /// Width of one cell in device-independent units; the constructor replaces the 100 before
        /// any cell is built.
        /// </summary>
        private int btnWidth=100;
        public List<AttachmentItemModel> FileList
        {
            get => (List<AttachmentItemModel>)GetValue(FileListProperty);
            set => SetValue(FileListProperty, value);
        }
        public bool CanEditable
        {
            get => (bool)GetValue(CanEditableProperty);
            set => SetValue(CanEditableProperty, value);
        }
        public OACustomerFileCellEx()
		{
            DisplayInfo mainDisplayInfo = DeviceDisplay.MainDisplayInfo;

            // Converts the pixel width to device-independent units, treating a density of zero as
            // 1. Example: 1080 px at density 3 gives 360, so btnWidth = (360 - 45) / 2 = 157,
            // leaving room for the 15 left margin and the 15 spacing between the two cells.
            double WidthScreen = mainDisplayInfo.Width / (mainDisplayInfo.Density == 0 ? 1 : mainDisplayInfo.Density);
            btnWidth =(int) ((WidthScreen - 45) / 2);

            BackgroundColor = Color.White;
            Orientation = StackOrientation.Vertical;
            Spacing = 10;
            Children.Add(GetTitleLabel());
            // Before any list is bound, the control shows only the title and a single "+" cell,
            // because GetCellItem stops after its first null slot.
            Children.Add(GetCellItem(null,null));
        }

        private static void FileListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null list leaves the current cells in place.
            if (newValue == null)
                return;
            (bindable as OACustomerFileCellEx)?.UpdateContent();
        }

        void UpdateContent()
        {
            this.Children.Clear();
            this.Children.Add(GetTitleLabel());
            // Counts one slot per file plus one for the trailing "+" cell, minus that extra slot
            // when editing is off. Example: 3 files with CanEditable true give 4 slots, so i takes
            // the values 0 and 2; the first row holds files 0 and 1, and the second holds file 2
            // and a "+".
            int cellCount = 1;
            if (FileList!=null)
                 cellCount = FileList.Count+1;
            if (!CanEditable)
                cellCount--;

            for (int i = 0; i < cellCount; i = i + 2)
            {
                // An index past the end of the list yields null, which GetCellItem draws as a "+"
                // cell.
                var firstItemModel = i >= FileList.Count ? null : FileList[i];
                var secondItemModel = i + 1 >= FileList.Count ? null : FileList[i + 1];
                Children.Add(GetCellItem(firstItemModel, secondItemModel));
            }
        }
        View GetTitleLabel()
        {
            var label = new Label()
            {
                Margin=new Thickness(15,10,15,0),
                TextColor=(Color)Application.Current.Resources["SAPGray"],
                Text=AppResource.Attachment
            };
            return label;
        }

        View GetCellItem(AttachmentItemModel firstModel,AttachmentItemModel secondModel)
        {
            var CellHeight = 40;
            StackLayout mainLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15,
                HeightRequest = CellHeight
            };

            // Builds at most two cells, and only the first gets the 15-unit left margin so the row
            // lines up with the title.
            for (int i = 0; i < 2; i++)
            {
                var leftLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,Spacing=10,
                    HeightRequest = CellHeight,
                    WidthRequest = btnWidth,
                    BackgroundColor = (Color)Application.Current.Resources["SAPLineColor"],
                };
                if (i == 0)
                {
                    leftLayout.Margin = new Thickness(15, 0, 0, 0);
                }
                mainLayout.Children.Add(leftLayout);
                var targetModel = i == 0 ? firstModel : secondModel;
                if (targetModel == null)
                {
                    Label label = new Label
                    {
                        HeightRequest = CellHeight,
                        Text = "+",
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center,
                        FontSize = 25,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.Center,
                        TextColor=Color.Gray
                    };
                    leftLayout.Children.Add(label);
                    // Leaving the loop here makes a "+" cell always the last in its row, with no
                    // cell after it.
                    break;
                }

                var image = new Image
                { Source = "icon_attachment_file.png",HeightRequest=25,Margin=new Thickness(5,0,0,0),
                    VerticalOptions=LayoutOptions.Center };
                leftLayout.Children.Add(image);

                // Taking 70 off the cell width leaves space for the icon and the delete button, so
                // long names are cut off at the end.
                Label fileNameLabel = new Label
                { Text = targetModel.FileName, VerticalOptions = LayoutOptions.Center,WidthRequest= btnWidth-70,
                    LineBreakMode=LineBreakMode.TailTruncation};
                leftLayout.Children.Add(fileNameLabel);

                var deleteLayout = new StackLayout
                {
                    WidthRequest = 8,Padding=new Thickness(0,5,0,0),
                };
                var deleteImage = new Image
                { Source = "icon_delete_btn.png", WidthRequest = 8 ,VerticalOptions=LayoutOptions.Start};
                deleteLayout.Children.Add(deleteImage);
                // The delete image is hidden rather than left out, so the cell keeps the same
                // layout whether or not editing is allowed.
                if (!CanEditable)
                    deleteImage.IsVisible = false;
                leftLayout.Children.Add(deleteLayout);
            }
            return mainLayout;
        }
    }

}
