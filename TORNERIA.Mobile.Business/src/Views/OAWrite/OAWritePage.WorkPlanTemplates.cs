/*
 * Supplies the editor templates for the today and tomorrow tabs and the color lookup the page's
 * templates share. Each template wraps one auto-growing OAEditorEx in a white StackLayout. Its
 * text binds two-way, so typing updates OAContent or OAContent2. IsEditStatus follows a separate
 * focus flag for each tab.
 */
using System.Collections.Generic;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using TORNERIA.Mobile.Business.ViewModels.OAWrite;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// A new template and editor on each read; the placeholder is bound to the view model here,
        /// unlike the tomorrow tab's fixed resource text.
        /// </summary>
        private DataTemplate TodayWorkTemplate => new DataTemplate(() =>
        {
            // Each tab's editor gets its own StyleId ("myEntry" here, "myEntry2" for tomorrow),
            // which tells the two apart.
            var editor = new OAEditorEx
            {
                StyleId = "myEntry",
                AutoSize = EditorAutoSizeOption.TextChanges,
                Margin = new Thickness(15, 0, 15, 0),
                FontSize = 17,
                TextColor = GetResourceColor("SAPBlack")
            };
            // TwoWay is what carries typed text back to OAContent. With the default mode, edits
            // would stay in the editor.
            editor.SetBinding(Editor.TextProperty, "OAContent", BindingMode.TwoWay);
            editor.SetBinding(Editor.PlaceholderProperty, "ConentCellPlaceHolder");
            // The editor's IsEditStatus follows OAContentFocus on the view model.
            editor.SetBinding(OAEditorEx.IsEditStatusProperty, "OAContentFocus");

            return new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Children = { editor }
            };
        });

        private DataTemplate TomorrowPlanTemplate => new DataTemplate(() =>
        {
            var editor = new OAEditorEx
            {
                StyleId = "myEntry2",
                AutoSize = EditorAutoSizeOption.TextChanges,
                Margin = new Thickness(15, 0, 15, 0),
                FontSize = 17,
                TextColor = GetResourceColor("SAPBlack"),
                Placeholder = AppResource.Log_Tomorrow_Plan
            };
            // The tab binds separate properties, OAContent2 and OAContentFocus2, so the two tabs
            // keep independent text and focus state.
            editor.SetBinding(Editor.TextProperty, "OAContent2", BindingMode.TwoWay);
            editor.SetBinding(OAEditorEx.IsEditStatusProperty, "OAContentFocus2");

            return new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Children = { editor }
            };
        });

        /// <summary>
        /// The page's own resources win over application resources; the cast throws if the value
        /// found is not a Color.
        /// </summary>
        private Color GetResourceColor(string key)
        {
            // A key found in the page's Resources wins. The value is cast without a check, so a
            // non-Color entry throws InvalidCastException.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Color)value;
            // If the key is in neither dictionary, the ResourceDictionary indexer throws
            // KeyNotFoundException.
            return (Color)Application.Current.Resources[key];
        }
    }
}
