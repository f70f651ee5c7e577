/*
 * Builds the content of a data template that offers two field types, numerical value and
 * date/time, as tappable options separated by divider lines. Each option binds its tap to a
 * ChooseTypeCommand with its type code, and binds its check image to a per-type property on the
 * binding context. The notice text colour comes from FindColor, which searches parentValues before
 * the application resources.
 */
using System.Linq;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Views.Application.Template
{
    public partial class OACreateFieldPage : ContentPage
    {
        private sealed partial class FieldTypeTemplate
        {
            /// <summary>
            /// Returns a single horizontal row whose children alternate dividers and options, so
            /// every option has a divider on each side.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var root = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0d,
                    BackgroundColor = Color.White
                };

                root.Children.Add(new DividingLineEx { Margin = new Thickness(15d, 0d, 0d, 0d) });
                root.Children.Add(CreateTypeOption("10", "CheckImageShow10", AppResource.Numericalvalue, AppResource.Template_Quantity_Notice));
                root.Children.Add(new DividingLineEx { Margin = new Thickness(15d, 0d, 0d, 0d) });
                root.Children.Add(CreateTypeOption("13", "CheckImageShow13", AppResource.DateTime, AppResource.Template_DateTime_Notice));
                root.Children.Add(new DividingLineEx { Margin = new Thickness(15d, 0d, 0d, 0d) });

                return root;
            }

            private StackLayout CreateTypeOption(string typeCode, string checkImagePath, string title, string notice)
            {
                var option = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0d
                };

                // Tapping an option runs ChooseTypeCommand with the code as a string, e.g. "10"
                // for the numerical-value option, resolved against whatever BindingContext the
                // option inherits.
                var tapGesture = new TapGestureRecognizer { CommandParameter = typeCode };
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "ChooseTypeCommand");
                option.GestureRecognizers.Add(tapGesture);

                var checkImage = new Image
                {
                    WidthRequest = 15d,
                    Margin = new Thickness(15d, 0d, 0d, 0d),
                    VerticalOptions = LayoutOptions.Center
                };
                // The path is the property name passed in, e.g. "CheckImageShow10". A property
                // missing on the binding context leaves the image without a source rather than
                // throwing.
                checkImage.SetBinding(Image.SourceProperty, checkImagePath);
                option.Children.Add(checkImage);

                var textLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(15d, 0d, 15d, 0d),
                    Spacing = 0d
                };

                textLayout.Children.Add(new Label
                {
                    Text = title,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0d, 3d, 0d, 0d)
                });

                // The notice is drawn smaller and in the "SAPGray" colour, which is looked up each
                // time an option is built.
                textLayout.Children.Add(new Label
                {
                    Text = notice,
                    VerticalOptions = LayoutOptions.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    TextColor = FindColor("SAPGray")
                });

                option.Children.Add(textLayout);
                return option;
            }

            private Color FindColor(string key)
            {
                // The first VisualElement in parentValues whose resources hold a Color under the
                // key wins. Non-Color values under the key are skipped, and the search continues.
                if (parentValues != null)
                {
                    foreach (var element in parentValues.OfType<VisualElement>())
                    {
                        if (element.Resources != null && element.Resources.TryGetValue(key, out var value) && value is Color color)
                            return color;
                    }
                }

                // Application-level resources are only the fallback when no element in
                // parentValues supplies the colour.
                if (Xamarin.Forms.Application.Current?.Resources != null
                    && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out var appValue)
                    && appValue is Color appColor)
                    return appColor;

                // Color.Default leaves the label with the platform's default text colour.
                return Color.Default;
            }
        }
    }
}
