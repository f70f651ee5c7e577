/*
 * Code-behind for the OA write page. The constructor wraps the HrOaApplyDTO passed under
 * CommitEditModel in an OADetialViewModel and stores it in the page resources as "OAWriteDetial".
 * It then builds two item templates in code: an approver row and a star score image. The
 * back-button override reads both the bound OAWritePageViewModel and that resource to decide how
 * to navigate back.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Business.ViewModels;
using TORNERIA.Mobile.Business.ViewModels.OATask;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Extension;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Share.Model.ResultFul;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWritePage : ContentPage
    {
        public OAWritePage(NavigationParameters parameters)
        {
            InitializeComponent();
            // This resource is read again in OnBackButtonPressed, where its WorkMsg is compared
            // with the view model's entity.
            this.Resources.Add("OAWriteDetial", new OADetialViewModel((HrOaApplyDTO)parameters[OATranferParamKeys.CommitEditModel]));
            GoodSituaionltemTemplate = new DataTemplate(() =>
            {
                // The tap passes the string "Approveler" to the bound command, which tells the
                // command that the approver field was tapped.
                var approvelerTap = new TapGestureRecognizer()
                {
                    CommandParameter = "Approveler"
                };
                // The command name is resolved against the BindingContext of each templated item.
                approvelerTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OAWriteApprovelerCommand"));

                // The entry is disabled, so it only displays ApprovelerName. A value is chosen by
                // tapping the whole row through approvelerTap.
                var approvelerEntry = new EntryEx
                {
                    Placeholder = AppResource.Please_Choose,
                    TextColor = (Color)Resources["SAPBlack"],
                    FontSize = 15,
                    BackgroundColor = Color.Transparent,
                    IsEnabled = false,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.End,
                };
                approvelerEntry.SetBinding(Entry.TextProperty, new Binding("ApprovelerName"));

                // The row is a fixed 44-unit block. A 43-unit horizontal row sits between two
                // dividing lines, with the label on the left and the value plus arrow filling the
                // rest.
                return new StackLayout
                {
                    BackgroundColor = Color.White,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    HeightRequest = 44,
                    Children = {
                        new DividingLineEx(),
                        new StackLayout{
                            HeightRequest = 43,
                            Orientation = StackOrientation.Horizontal,
                            GestureRecognizers ={
                                approvelerTap
                            },
                            Margin = new Thickness(15,0,15,0),
                            Children ={
                                    new Label
                                    {
                                        // The arrow after the entry marks the row as tappable.
                                        Text = AppResource.Approvaler,
                                        VerticalOptions =LayoutOptions.Center,
                                        TextColor = (Color)Resources["SAPBlack"],
                                        FontSize = 15
                                    },
                                    new StackLayout{
                                        Orientation = StackOrientation.Horizontal,
                                        HorizontalOptions =LayoutOptions.FillAndExpand,
                                        Spacing = 0,
                                        Children ={
                                            approvelerEntry,
                                            new CellRightArrowEx{
                                                Margin = new Thickness(3,0,0,0),
                                                HorizontalOptions =LayoutOptions.End,
                                            },
                                        }
                                    }
                            }
                        },
                        new DividingLineEx(),
                    }
                };
            });

            StartScoreTemplate = new DataTemplate(() =>
            {
                var scoreImage = new OAScoreImageEx
                {
                    BackgroundColor = Color.White,
                };
                // The StarNum value of each item sets the number of stars the control shows.
                scoreImage.SetBinding(OAScoreImageEx.StarNumProperty, new Binding("StarNum"));
                return scoreImage;
            });

        }

        /// <summary>
        /// This template and StartScoreTemplate are assigned once in the constructor.
        /// </summary>
        public DataTemplate GoodSituaionltemTemplate { get; set; }

        public DataTemplate StartScoreTemplate { get; set; }

        protected override bool OnBackButtonPressed()
        {
            var vm = this.BindingContext as OAWritePageViewModel;
            var tmp = vm.Entity as HrOaApplyDTO;
            // The entity is compared with the detail view model's WorkMsg to decide whether the
            // form was modified. The result depends on how HrOaApplyDTO implements Equals.
            if (!tmp.Equals((this.Resources["OAWriteDetial"] as OADetialViewModel).WorkMsg))
            { // 判断是否修改
                // The navigation task is started but not awaited, so the override returns at once.
                vm.NavigationService.GoBackAsync();
            }
            else {
                // In OAWritePageViewModel, BackCommand also calls GoBackAsync, so both branches
                // leave the page.
                vm.BackCommand.Execute();
            }
            // Returning true marks the back press as handled, which stops Xamarin.Forms from
            // running its default back navigation as well.
            return true;
        }
    }
}
