/*
 * Builds, in code, the field-type picker section of OACreateFieldPage: a header bar, then six
 * tappable rows with inset dividing lines between them. Each row passes its own type code to a
 * ChooseTypeCommand and binds its check image to its own property, both on whatever BindingContext
 * the returned view inherits. The selected type is therefore held in that context and not in this
 * view. Colours come through FindStaticResource, which checks the page's resources before the
 * application's.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Template
{
    public partial class OACreateFieldPage : ContentPage
    {
        /// <summary>
        /// Returns a detached vertical stack that the caller must place in the page. Its bindings
        /// do nothing until a BindingContext reaches it.
        /// </summary>
        private View CreateFieldTypeView()
        {
            var root = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                BackgroundColor = Color.White
            };

            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 12,
                BackgroundColor = (Color)FindStaticResource("SAPNavBG"),
                HeightRequest = 50,
                VerticalOptions = LayoutOptions.Center
            };
            header.Children.Add(new Label
            {
                Text = AppResource.Field_Type,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(15, 0, 0, 0),
                TextColor = Color.FromRgb(110, 110, 112)
            });
            root.Children.Add(header);
            root.Children.Add(new DividingLineEx());

            // The order of these calls is the on-screen order. Dividers go only between rows, so
            // there is none after the last row.
            AddFieldTypeRow(root, "1", "CheckImageShow1", AppResource.Date, AppResource.Template_Date_Notice);
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });
            AddFieldTypeRow(root, "2", "CheckImageShow2", AppResource.Quantity, AppResource.Template_Quantity_Notice);
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });
            AddFieldTypeRow(root, "3", "CheckImageShow3", AppResource.UnitPrice, AppResource.Template_Quantity_Notice);
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });
            AddFieldTypeRow(root, "4", "CheckImageShow4", AppResource.Time, AppResource.Template_Time_Notice);
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });
            AddFieldTypeRow(root, "5", "CheckImageShow5", AppResource.Sum, AppResource.Template_Quantity_Notice);
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });
            AddFieldTypeRow(root, "8", "CheckImageShow8", AppResource.Char, AppResource.Template_Char_Notice);

            return root;
        }

        /// <summary>
        /// imagePath is the name of a BindingContext property, not a file path. typeParameter is
        /// the string passed to ChooseTypeCommand, for example "8" for the Char row.
        /// </summary>
        private void AddFieldTypeRow(StackLayout root, string typeParameter, string imagePath, string title, string notice)
        {
            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                HeightRequest = 44
            };

            // The parameter is fixed here, but the command comes from the BindingContext by name.
            // Without a ChooseTypeCommand property there, tapping does nothing.
            var tap = new TapGestureRecognizer { CommandParameter = typeParameter };
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ChooseTypeCommand"));
            row.GestureRecognizers.Add(tap);

            var checkImage = new Image
            {
                WidthRequest = 15,
                Margin = new Thickness(15, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            // The check mark shows whatever source the context exposes under this row's property,
            // so the context must update these properties when the choice changes.
            checkImage.SetBinding(Image.SourceProperty, new Binding(imagePath));
            row.Children.Add(checkImage);

            // FillAndExpand gives the two labels all width left after the 15-wide check image.
            var texts = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(15, 0, 15, 0),
                Spacing = 0
            };
            texts.Children.Add(new Label
            {
                Text = title,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 3, 0, 0)
            });
            texts.Children.Add(new Label
            {
                Text = notice,
                VerticalOptions = LayoutOptions.Center,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = (Color)FindStaticResource("SAPGray")
            });
            row.Children.Add(texts);

            root.Children.Add(row);
        }

        /// <summary>
        /// Checks only this page's own dictionary, then falls back to the application dictionary.
        /// For example, "SAPGray" absent from the page resolves application-wide.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Xamarin.Forms.Application.Current.Resources[key];
        }
    }
}
