/*
 * Vertical stack that lays out one detail-table row. For each column defined in the band, it finds
 * the column model with the same FieldName, adds a ColumnBandView with computed offsets,
 * optionally adds a delete image, and sets the minimum height. CanDeleteRow and the offset fields
 * are read inside UpdateContent, so they must be set before it is called.
 */
using Xamarin.Forms;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Base;

namespace TORNERIA.Mobile.Business.Views.Designer
{
	//专门用于组合列的,主要用于RowBand
	public class RowBandView : StackLayout
	{
		OARowBandModel _rowBandModel;
		public string TableName;
		/// <summary>
		/// Index taken from the last column model with a field name visited; it is passed on when
		/// the row is deleted.
		/// </summary>
		private int _rowIndex;
		public bool CanDeleteRow = false;

		public int ViewTag;
		public int LeftOffset = 0;
		public int RightOffset = 0;
		public int TotalWidthOffset = 0;
		/// <summary>
		/// 因为行配置是支持换行的,所以只能在第一个子视图里面获取最大的文字高度来决定是否需要调整高度
		/// </summary>
		private bool isNeedSetMiniheight;
		private bool isSetSubViewWith;

		public RowBandView()
		{
			this.Orientation = StackOrientation.Vertical;
			this.Spacing = 0;
		}

		public void UpdateContent(OARowBandModel rowModel)
		{
			var rowBand = rowModel.RowBand;
			this.TableName = rowBand.TableName;
			bool canResetMini = false;
			//最大行高度
			int rowHeight = rowBand.RowHeight == 0 ? 45 : rowBand.RowHeight;
			//遍历配置定义
			int count = rowBand.Columns.Count;
			// A RowHeight of 0 means the default height of 45.
			for (int i = 0; i < count; ++i)
			{
				var columnBand = rowBand.Columns[i];
				//遍历模型
				foreach (var columnModel in rowModel.ColumnModels)
				{
					// Models without a FieldName are skipped, and every named model visited
					// updates _rowIndex.
					if (!string.IsNullOrEmpty(columnModel.FieldName))
						_rowIndex = columnModel.Index;
					else 
						continue;
					//匹配才增加
					if (columnBand.FieldName == columnModel.FieldName)
					{	
						columnModel.RowHeight = rowHeight;
						var columnView = new ColumnBandView();
						columnView.TableName = this.TableName;
						// The first column gets the row's left edge plus its own Left. The model's
						// Left wins when it is positive, so Left 0, LeftOffset 12 and a column
						// Left of 4 give 16.
						if (i == 0) {
							columnView.LeftOffset = (rowModel.Left > 0 ? rowModel.Left : LeftOffset)+columnBand.Left;
						}else{
							columnView.LeftOffset = columnBand.Left;
						}
						// The last column reserves 36 for the delete button when the row can be
						// deleted.
						if (i + 1 == count)
						{
							//最后一个column
							columnView.HadDeleteBtn = CanDeleteRow ? 36 : 0;
							columnView.RightOffset = (rowModel.Right > 0 ? rowModel.Right : RightOffset)+columnBand.Right;
						}
						else
						{
							columnView.RightOffset = 0;
							columnView.HadDeleteBtn = 0;
						}
						columnView.TotalWidthOffset = TotalWidthOffset;
						columnView.ViewTag = i;

						this.Children.Add(columnView);
						isSetSubViewWith = false;
						columnView.UpdateContent(columnBand, columnModel, rowHeight);
						// Multi-line and caption-on-top columns let the row grow. Either way, the
						// loop stops at the first matching model.
						if (columnView.IsMultiLine)
							canResetMini = true;
						else if (columnView.CaptionOnTop)
						{
							canResetMini = true;
							break;
						}
						break;
					}
				}
			}
			//仅对需要删除的行增加按钮
			if (CanDeleteRow)
			{
				this.Children.Add(GetDeleteBtnView());
				_rowBandModel = rowModel;
			}
				

			// With no fixed row height and a column that can grow, the minimum height is 45 so
			// content can expand. Otherwise it is pinned to the row height.
			if (canResetMini && rowBand.RowHeight == 0)
			{
				this.MinimumHeightRequest = 45;
				isNeedSetMiniheight = true;
			}
			else
			{
				this.MinimumHeightRequest = rowHeight;
				isNeedSetMiniheight = false;
			}

		}

		View GetDeleteBtnView()
		{
			var img = new Image { WidthRequest = 26,Source = "button_delete.png", VerticalOptions = LayoutOptions.Center, Margin = new Thickness(5,0,5,0),HorizontalOptions = LayoutOptions.End};
			var tp = new TapGestureRecognizer();
			tp.Tapped += (s, e) => { DeleteBtnAction(); };
			img.GestureRecognizers.Add(tp);
			return img;
		}

		/// <summary>
		/// Searches up to 5 parent levels for the edit page and asks it to delete the row by table
		/// name, index and model. _rowBandModel is set only when CanDeleteRow is true.
		/// </summary>
		public void DeleteBtnAction()
		{
			OADesignEditPage page = ObjectCategory.CheckViewPageFather(this, 5) as OADesignEditPage;
			if (page == null) return;
			if (page as OADesignEditPage != null)
			{
				(page as OADesignEditPage).DeleteDetailTableBand(TableName, _rowIndex,_rowBandModel);
			}
		}
	}
}
