/*
 * Shows the footer of a detail-table band: an optional one-line expression label and an optional
 * add button that asks the hosting design edit page to add a row field. UpdateContent stores the
 * footer model as the binding context, which the label's Text binding and the button's click
 * handler both read later. Both parts are built only when the model's BandModel is a
 * DetailTableRowFieldBand; otherwise the view stays empty.
 */
using System;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Services;
using FooterExpressModel = TORNERIA.Mobile.Core.Models.OA.FooterExpressModel;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    public class FooterExpressView : StackLayout
    {
        public FooterExpressView()
        {
            this.Orientation = StackOrientation.Vertical;
            this.Spacing = 8;
        }

        public void UpdateContent(FooterExpressModel expressModel)
        {
            this.BindingContext = expressModel;
            DetailTableRowFieldBand bandModel = expressModel.BandModel as DetailTableRowFieldBand;
            if (bandModel != null)
            {
                //footExpress是否加载？加载什么内容
                if (!string.IsNullOrEmpty(bandModel.FootExpress))
                {
                    View expressLabel = GetExpressLabel(expressModel);
                    this.Children.Add(expressLabel);
                }

                //加载添加按钮
                if (!expressModel.ShowAddBtn)
                    return;
                // The button is only created inside this branch, so its click handler can rely on
                // BandModel being a DetailTableRowFieldBand when it casts it later.
                View expressButton = GetExpressButton(expressModel);
                this.Children.Add(expressButton);
            }
        }

        private View GetExpressLabel(FooterExpressModel expressModel)
        {
            // The width is the device width less 30, matching the 15-unit margin on each side. On
            // a 375-wide device the label gets 345, and longer text is cut on a single line with a
            // trailing ellipsis.
            int deviceWidth = EnvironmentService.DeviceWidth;
            var expressLabel = new Label()
            {
                MaxLines =1,
                LineBreakMode = LineBreakMode.TailTruncation,
                WidthRequest = deviceWidth - 30,
                VerticalOptions = LayoutOptions.Center,
                Margin =new Thickness(15,0,15,0),
            };
            DetailTableRowFieldBand bandModel = expressModel.BandModel as DetailTableRowFieldBand;
            if (bandModel != null)
            {
                // FootExpress is copied into DisValue, and Text is bound to DisValue rather than
                // set directly. The label therefore reads it through the binding context it
                // inherits once it is added as a child of this view.
                expressModel.DisValue = bandModel.FootExpress;
                if (bandModel.ExpressFont != null)
                {
                    expressLabel.TextColor = ObjectCategory.SAPColor(bandModel.ExpressFont.Color);
                    // Alignment is cast straight to the Xamarin.Forms enum, so its stored number
                    // must be Start 0, Center 1 or End 2.
                    expressLabel.HorizontalTextAlignment = (TextAlignment)bandModel.ExpressFont.Alignment;
                    // A size of zero or less keeps the platform default font size.
                    if (bandModel.ExpressFont.Size > 0)
                    {
                        expressLabel.FontSize = bandModel.ExpressFont.Size;
                    }
                    if (bandModel.ExpressFont.Bold)
                    {
                        expressLabel.FontAttributes = FontAttributes.Bold;
                    }
                }
                expressLabel.SetBinding(Label.TextProperty, "DisValue", BindingMode.OneWay);
            }
            return expressLabel;
        }

        private View GetExpressButton(FooterExpressModel expressModel)
        {
            Button btn = new Button()
            {
                Margin = new Thickness(15, 0, 15, 0),
                BackgroundColor = (Color)Application.Current.Resources["SAPBlue"],
                MinimumHeightRequest = 40,
            };
            DetailTableRowFieldBand bandModel = expressModel.BandModel as DetailTableRowFieldBand;
            if (bandModel != null)
            {
                btn.Text = bandModel.Caption;
                // Without CmdFont the text falls back to white on the SAPBlue background; size and
                // bold apply only when CmdFont is present.
                if (bandModel.CmdFont != null)
                {
                    btn.TextColor = ObjectCategory.SAPColor(bandModel.CmdFont.Color);
                    if (bandModel.CmdFont.Size > 0)
                    {
                        btn.FontSize = bandModel.CmdFont.Size;
                    }
                    if (bandModel.CmdFont.Bold)
                    {
                        btn.FontAttributes = FontAttributes.Bold;
                    }
                }
                else { btn.TextColor = Color.White; }
            }
            btn.Clicked += delegate (object s, EventArgs e)
            {
                AddDetailTableRowField();
            };
            return btn;
        }

        private void AddDetailTableRowField()
        {
            Page _fatherPage;
            // This searches upward for the hosting page. If none is found, or the page is not an
            // OADesignEditPage, the click does nothing.
            _fatherPage = ObjectCategory.CheckViewPageFather(this, 5);
            if (_fatherPage == null) return;
            OADesignEditPage designerPage = _fatherPage as OADesignEditPage;
            if (designerPage != null)
            {
                FooterExpressModel expressModel = this.BindingContext as FooterExpressModel;
                if (expressModel != null)
                {
                    designerPage.AddDetailTableRowField((DetailTableRowFieldBand)expressModel.BandModel);
                }
            }
        }
    }
}
