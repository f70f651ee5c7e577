/*
 * Builds in code the view for one field on the field-creation page. It is a white vertical stack
 * whose binding context is switched to the item's FieldModel, so most controls bind straight to
 * that model's properties. The forward row is the exception: through a relative source it binds to
 * the enclosing Page's binding context, so its tap command and displayed text come from the page's
 * view model. Static helpers give the repeated rows, captions, switches and indented dividers the
 * same sizes and margins. Colours are looked up by key in the application-wide resources.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.Template {
    public partial class OACreateFieldPage : global::Xamarin.Forms.ContentPage {
        
        private sealed partial class FieldDataTemplate {
            
            /// <summary>
            /// Each call builds a new, independent control tree, so every item rendered with this
            /// template gets its own controls and bindings.
            /// </summary>
            internal object LoadDataTemplate() {
                    var grayText = Color.FromRgb(110, 110, 112);
                    // FindAncestor with typeof(Page) walks up the visual tree to the nearest Page.
                    // Paths that use it start with "BindingContext." so they resolve against the
                    // page's view model. They stay unresolved until the item is attached under a
                    // page.
                    var pageSource = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page));

                    var content = new StackLayout {
                        Orientation = StackOrientation.Vertical,
                        Spacing = 0.0,
                        BackgroundColor = Color.White
                    };
                    // After this, relative paths on child controls such as "FieldName" or
                    // "NotNull" resolve on the FieldModel object rather than on the list item
                    // itself.
                    content.SetBinding(BindableObject.BindingContextProperty, "FieldModel");
                    // A full-width top divider separates this block from whatever is rendered
                    // above it.
                    content.Children.Add(new DividingLineEx());

                    // The title row is 50 tall with the navigation background colour, which sets
                    // it apart from the 44-tall white rows built by CreateRow.
                    var titleRow = new StackLayout {
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 12.0,
                        BackgroundColor = GetColor("SAPNavBG"),
                        HeightRequest = 50.0,
                        VerticalOptions = LayoutOptions.Center
                    };
                    titleRow.Children.Add(new Label {
                        Text = AppResource.Field_Title,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Start,
                        Margin = new Thickness(15.0, 0.0, 0.0, 0.0),
                        TextColor = grayText
                    });
                    var titleEntry = new EntryEx {
                        Placeholder = AppResource.Field_Title_PlaceHolder,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        TextColor = grayText,
                        Margin = new Thickness(0.0, 0.0, 15.0, 0.0)
                    };
                    // Entry.Text binds two-way by default, so whatever the user types is written
                    // back to FieldName.
                    titleEntry.SetBinding(Entry.TextProperty, "FieldName");
                    titleRow.Children.Add(titleEntry);
                    content.Children.Add(titleRow);
                    content.Children.Add(new DividingLineEx());

                    var requiredRow = CreateRow();
                    requiredRow.Children.Add(CreateCaption(AppResource.Template_Is_Must_Input));
                    var requiredSwitch = CreateSwitch();
                    // Switch.IsToggled also binds two-way by default, so toggling updates NotNull
                    // on the model.
                    requiredSwitch.SetBinding(Switch.IsToggledProperty, "NotNull");
                    requiredRow.Children.Add(requiredSwitch);
                    content.Children.Add(requiredRow);
                    content.Children.Add(CreateIndentedLine());

                    var forwardRow = CreateRow();
                    // The recognizer is attached to the whole row, so a tap anywhere on it runs
                    // the page's ChooseDictionaryCommand. No command parameter is bound.
                    var chooseTap = new TapGestureRecognizer();
                    chooseTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ChooseDictionaryCommand", source: pageSource));
                    forwardRow.GestureRecognizers.Add(chooseTap);
                    forwardRow.Children.Add(CreateCaption(AppResource.Field_Forward));
                    // EndAndExpand pushes the value-and-arrow group to the right edge. The 15
                    // right margin matches the entries and switches in the other rows.
                    var forwardValue = new StackLayout {
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 5.0,
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        Margin = new Thickness(0.0, 0.0, 15.0, 0.0)
                    };
                    var forwardLabel = new Label {
                        VerticalOptions = LayoutOptions.Center,
                        TextColor = GetColor("SAPGray")
                    };
                    // This text comes from the page's view model, not from FieldModel, so any item
                    // built from this template shows the same ForwardStr value.
                    forwardLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.ForwardStr", source: pageSource));
                    forwardValue.Children.Add(forwardLabel);
                    forwardValue.Children.Add(new Image {
                        Source = ImageSource.FromFile("application_down_icon.png"),
                        WidthRequest = 15.0,
                        VerticalOptions = LayoutOptions.Center
                    });
                    forwardRow.Children.Add(forwardValue);
                    content.Children.Add(forwardRow);
                    content.Children.Add(CreateIndentedLine());

                    var promptRow = CreateRow();
                    promptRow.Children.Add(CreateCaption(AppResource.Null_Dis));
                    // Text is end-aligned so the typed prompt sits at the right, across from its
                    // caption.
                    var promptEntry = new EntryEx {
                        Placeholder = AppResource.Please_Input,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Margin = new Thickness(0.0, 0.0, 15.0, 0.0),
                        HorizontalTextAlignment = TextAlignment.End,
                        TextColor = GetColor("SAPBlack")
                    };
                    promptEntry.SetBinding(Entry.TextProperty, "NullPrompt");
                    promptRow.Children.Add(promptEntry);
                    content.Children.Add(promptRow);
                    content.Children.Add(CreateIndentedLine());

                    var multiLineRow = CreateRow();
                    multiLineRow.Children.Add(CreateCaption(AppResource.Multi_Dis));
                    var multiLineSwitch = CreateSwitch();
                    multiLineSwitch.SetBinding(Switch.IsToggledProperty, "MultiLine");
                    multiLineRow.Children.Add(multiLineSwitch);
                    content.Children.Add(multiLineRow);
                    content.Children.Add(CreateIndentedLine());
                    return content;
            }

            /// <summary>
            /// Rows are 44 tall and set no background, so the parent stack's white shows through.
            /// </summary>
            private static StackLayout CreateRow() {
                    return new StackLayout {
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 12.0,
                        HeightRequest = 44.0,
                        VerticalOptions = LayoutOptions.Center
                    };
            }

            /// <summary>
            /// The 15 left margin lines each caption up with the indented dividers from
            /// CreateIndentedLine.
            /// </summary>
            private static Label CreateCaption(string text) {
                    return new Label {
                        Text = text,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Start,
                        Margin = new Thickness(15.0, 0.0, 0.0, 0.0),
                        TextColor = GetColor("SAPGray")
                    };
            }

            /// <summary>
            /// EndAndExpand takes the remaining row width and places the switch at the right edge.
            /// </summary>
            private static Switch CreateSwitch() {
                    return new Switch {
                        Margin = new Thickness(0.0, 0.0, 15.0, 0.0),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.EndAndExpand
                    };
            }

            /// <summary>
            /// Only the top line and the line under the title span the full width; dividers between
            /// the option rows start 15 in, aligned with the caption text.
            /// </summary>
            private static DividingLineEx CreateIndentedLine() {
                    return new DividingLineEx {
                        Margin = new Thickness(15.0, 0.0, 0.0, 0.0)
                    };
            }

            private static Color GetColor(string key) {
                    // Application.Current must be set. A key missing from the resource dictionary
                    // makes the indexer throw, and a resource that is not a Color fails the cast.
                    return (Color)global::Xamarin.Forms.Application.Current.Resources[key];
            }
        }
    }
}
