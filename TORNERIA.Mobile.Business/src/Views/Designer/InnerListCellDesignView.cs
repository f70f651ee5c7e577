/*
 * Draws one list cell for an OA record by combining the list layout registered for its form with
 * the record's JSON data. Assigning a non-null OAModel triggers LoadDesignMobileCell. That method
 * looks up the band layout by company and form, deserializes the data and converts it to layout
 * items. It then adds one RowBandView per row band of the first item.
 */
using System;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.EntityModel.Mobile.Design;
using System.Collections.Generic;
using System.Linq;
using TORNERIA.DataUtils.Helper;
using ListBandDataHandle = TORNERIA.Mobile.Core.Models.MobileDesign.ListBandDataHandle;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    public class InnerListCellDesignView : StackLayout
    {
        public static readonly BindableProperty OAModelProperty
            = BindableProperty.Create(nameof(OAModel), typeof(OACellModel), typeof(InnerListCellDesignView), default(OACellModel), BindingMode.OneWay, propertyChanged: DataSourceChanged);
        public OACellModel OAModel
        {
            get { return (OACellModel)GetValue(OAModelProperty); }
            set { SetValue(OAModelProperty, value); }
        }

        static void DataSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            InnerListCellDesignView node = (InnerListCellDesignView)bindable;

            if (newValue == null)
                return;

            node.LoadDesignMobileCell();
        }

        public InnerListCellDesignView()
        {
            this.MinimumHeightRequest = 20;
            this.Orientation = StackOrientation.Vertical;
            this.Spacing = 0;
            this.BackgroundColor = Color.White;
        }

        private void testLoadCell()
        {
            this.Children.Clear();

            var testRowFiledNumber = 5;

            var testColors = new List<Color> { Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Red };

            for (var i = 0; i < testRowFiledNumber; i++)
            {
                var rowField = new StackLayout { BackgroundColor = testColors[i], HeightRequest = 45 };

                this.Children.Add(rowField);
            }
        }

        private void LoadDesignMobileCell()
        {
            //根据OA获取表头格式
            //根据FormID来获取
            var listBandModel = MobileDesignListCellAssitantModel.Instance().GetListBandInfo(EnvironmentService.CompanyID, OAModel.FormID);
            // Every early return below happens before Children.Clear, so a missing layout or
            // unusable data leaves the previously drawn rows in place.
            if (listBandModel == null)
                return;
            // DataSource is expected to be a JSON object mapping table names to arrays of row
            // objects. A null result or an empty object stops loading.
            var mobileTableData = JsonHelper.Deserialize<Dictionary<string, List<Dictionary<string, Object>>>>(OAModel.DataSource, false);

            if (mobileTableData == null)
                return;

            if (mobileTableData.Count == 0)
                return;

            // Only the rows of whichever entry the dictionary enumerates first are used; any other
            // tables in the data are ignored.
            var loadList = mobileTableData.First().Value;
            //布局的数据源格式转换
            List<OAListBandModel> ui_LayoutItems = ListBandDataHandle.GetUILayoutDataWithListBandModel(listBandModel, loadList, true);

            if (ui_LayoutItems.Count == 0)
                return;

            this.Children.Clear();

            //以下是非模型群数据的展示封装
            var OA_layout = ui_LayoutItems.First();

            //RowBand
            int rowBandCount = OA_layout.RowBandModels.Count;
            // Only the first layout item is drawn. Each of its row bands gets 15-unit side offsets
            // totalling 30, and its index as ViewTag.
            for (var i = 0; i < rowBandCount; i++)
            {
                var rowBand = OA_layout.RowBandModels[i];
                var rowBandView = new RowBandView();
                rowBandView.ViewTag = i;
                rowBandView.LeftOffset = 15;
                rowBandView.RightOffset = 15;
                rowBandView.TotalWidthOffset = 30;
                rowBandView.UpdateContent(rowBand);
                this.Children.Add(rowBandView);
            }
        }

       
    }
}
