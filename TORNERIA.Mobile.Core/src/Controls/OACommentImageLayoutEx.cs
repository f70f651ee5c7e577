/*
 * Shows a bound list of attachment items as a vertical stack of rows, each a three-column grid
 * holding one fixed-height label per item. Assigning a non-null list to OAAttachModelList calls
 * CommentModelChanged, which rebuilds every row from scratch through UpdateContentInfo.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Document;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
	public class OACommentImageLayoutEx :StackLayout
	{
        /// <summary>
        /// Only assigning a list runs the rebuild; adding items to the list already assigned does
        /// not, since nothing watches the list itself.
        /// </summary>
        public static readonly BindableProperty OAAttachModelListProperty =
            BindableProperty.Create("OAAttachModelList", typeof(List<AttachmentItemModel>), typeof(OACommentImageLayoutEx), null, BindingMode.OneWay, null, CommentModelChanged);

        public List<AttachmentItemModel> OAAttachModelList
        {
            get => (List<AttachmentItemModel>)GetValue(OAAttachModelListProperty);
            set => SetValue(OAAttachModelListProperty, value);
        }
        public OACommentImageLayoutEx()
		{
			// Zero spacing leaves each row grid's own padding of 5 as the only gap between rows.
			Orientation = StackOrientation.Vertical;
			Spacing = 0;
		}

		/// <summary>
		/// A null list is ignored, so UpdateContentInfo can assume OAAttachModelList is not null.
		/// </summary>
		private static void CommentModelChanged(BindableObject bindable, object oldValue, object newValue)
		{
            if (newValue == null)
                return;
			(bindable as OACommentImageLayoutEx).UpdateContentInfo();
        }
		void UpdateContentInfo()
		{
            // Clearing first makes each rebuild replace the earlier rows instead of adding to
            // them.
            Children.Clear();
            // Rounds Count / 3 up: 7 attachments give 2 + 1 = 3 rows, 6 give 2, and 0 give none.
            int rowCount = OAAttachModelList.Count / 3 + (OAAttachModelList.Count % 3 == 0 ? 0 : 1);
            for (int i = 0; i < rowCount; i++)
            {
                var grid = new Grid()
                {
                    Padding = 5
                };
                // Three columns with default width share the row equally.
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                for (int j = 0; j < 3; j++)
                {
                    // The last row may be partial; with 7 items the third row holds only index 6,
                    // in column 0.
                    if (i * 3 + j >= OAAttachModelList.Count)
                        break;
                    var image = new Label()
                    {
                        Text = "test",
                        HeightRequest = 97
                    };
                    // Each grid holds a single row, so every cell goes in row 0 and column j.
                    grid.Children.Add(image,j,0);
                }

                // Rows are appended in order, so item i*3+j appears in row i from the top.
                Children.Add(grid);
            }
        }
    }
}
