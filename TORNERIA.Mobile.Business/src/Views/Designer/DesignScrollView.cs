/*
 * Renders a grouped list of design bands as one vertical column inside a scroll view, and rebuilds
 * it whenever a new non-null DynamicItemSource list is assigned. Each inner list is a group: its
 * string items become 40-unit caption rows, and its band models become RowBandView, OtherBandView
 * or FooterExpressView children, chosen by runtime type. Groups are separated by 20-unit
 * transparent spacers. Every band item other than a footer is framed by dividing lines above and
 * below. The whole Content is replaced on each rebuild, so nothing carries over from the previous
 * source.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Controls;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    public class DesignScrollView : ScrollView
    {
        /// <summary>
        /// A rebuild happens only when a list object is assigned to the property. Adding to or
        /// removing from the current lists raises nothing here, so callers must assign a fresh
        /// value to see changes.
        /// </summary>
        public static readonly BindableProperty DynamicItemSourceProperty = BindableProperty.Create("DynamicItemSource", typeof(List<List<object>>), typeof(DesignScrollView)
                                                                                                                        , null, BindingMode.OneWay, null, DynamicItemSourceChanged);
        public List<List<object>> DynamicItemSource
        {
            get { return (List<List<object>>)GetValue(DynamicItemSourceProperty); }
            set { SetValue(DynamicItemSourceProperty, value); }
        }

        static void DynamicItemSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var node = (DesignScrollView)bindable;
            // Assigning null keeps whatever content was last built rather than clearing it.
            if (newValue == null)
                return;
            node.UpdateContentInfo();
        }

        private void UpdateContentInfo()
        {
            StackLayout contentLayout = new StackLayout() {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            // Index of the group being processed, used only to tell whether another group follows
            // this one.
            int bandTopCount = 0;

            foreach (List<object> topBand in DynamicItemSource)
            {   
                foreach (var bandModel in topBand)
                {
                    bool isShowCellLine = true;

                    // A plain string is treated as a group caption. Its colour comes from the
                    // application resource SAPBlack, which must be defined or the lookup fails.
                    if (bandModel is string)
                    {
                        var stackl = new StackLayout()
                        {
                            HeightRequest = 40,
                            BackgroundColor = Color.Transparent,
                            Orientation = StackOrientation.Horizontal,
                            Spacing = 0,
                        };
                        var label = new Label()
                        {
                            HeightRequest = 40,
                            Margin = new Thickness(15, 0, 0, 0),
                            VerticalOptions = LayoutOptions.Center,
                            VerticalTextAlignment = TextAlignment.Center,
                            FontSize = 16,
                            Text = (string)bandModel,
                            TextColor = (Color)Application.Current.Resources["SAPBlack"],
                        };
                        stackl.Children.Add(label);

                        contentLayout.Children.Add(stackl); 
                    }
                    else
                    {
                        // Footer models sit flush with their neighbours and skip both dividing
                        // lines. Any other non-string item gets a line before and after, even if
                        // it matches none of the view types below and adds no view of its own.
                        if (bandModel is FooterExpressModel)
                        {
                            isShowCellLine = false;
                        }

                        if (isShowCellLine)
                        {
                            contentLayout.Children.Add(AddDividingLine());
                        }

                        //加载RowBand
                        var rowBandModel = bandModel as OARowBandModel;
                        if (rowBandModel != null)
                        {
                            RowBandView rowBandView = new RowBandView();
                            rowBandView.CanDeleteRow = rowBandModel.CanDeleteRow;
                            rowBandView.UpdateContent(rowBandModel);
                            rowBandView.BackgroundColor = Color.White;
                            contentLayout.Children.Add(rowBandView);
                        }
                        else
                        {
                            //加载OtherBand
                            var otherBandModel = bandModel as OAOtherBandModel;
                            if (otherBandModel != null)
                            {
                                var otherBandView = new OtherBandView();
                                otherBandView.UpdateContent(otherBandModel);
                                otherBandView.BackgroundColor = Color.White;
                                contentLayout.Children.Add(otherBandView);
                            }

                            //Express
                            var expressModel = bandModel as FooterExpressModel;
                            if (expressModel != null)
                            {
                                var expressView = new FooterExpressView();
                                expressView.UpdateContent(expressModel);
                                contentLayout.Children.Add(expressView);
                            }
                        }

                        if (isShowCellLine)
                        {
                            contentLayout.Children.Add(AddDividingLine());
                        }
                    }
                }   

                // Spacers go only between groups. With three groups, bandTopCount 0 and 1 pass
                // (1<3, 2<3) and the last group (3<3) does not, giving two spacers.
                if (bandTopCount + 1 < DynamicItemSource.Count)
                {
                    StackLayout stackl = new StackLayout()
                    {
                        HeightRequest = 20,
                        BackgroundColor = Color.Transparent,
                    };
                    contentLayout.Children.Add(stackl);
                }

                bandTopCount++;
            }

            // Assigning Content last swaps in the fully built layout in a single step.
            this.Content = contentLayout;
        }

        /// <summary>
        /// Every line made here has IsFirstCell set to true, whether it sits above or below an
        /// item.
        /// </summary>
        private Xamarin.Forms.View AddDividingLine()
        {
            return new DividingLineEx
            {
                IsFirstCell = true
            };
        }
    }
}
