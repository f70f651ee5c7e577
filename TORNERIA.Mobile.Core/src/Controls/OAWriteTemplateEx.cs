/*
 * Builds a form from a list of OAWriteFieldModel items, one row per field. Each row's
 * BindingContext is set to its model, so the caption binds to FieldCaption and the value widget
 * binds to FieldValue. In edit mode the value widget depends on FieldType: a tappable label that
 * passes the field's FieldIndex to TemplateTapCommand, an EntryEx, or an EditorEx. In read-only
 * mode every row gets a plain label instead. Rows are created only once, on the first non-null
 * TemplateDataList, so the mode must be chosen through the constructor before the list arrives,
 * and later list replacements leave the existing rows as they are.
 */
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OAWriteTemplateEx : StackLayout
    {
        /// <summary>
        /// Set by the first build and never cleared, so the rows are built at most once for the
        /// life of the control.
        /// </summary>
        bool _isInitial;
        /// <summary>
        /// Fixed by the constructor and read only while rows are built; it chooses between editable
        /// widgets and read-only labels.
        /// </summary>
        bool _isEditStatus = true;

        /// <summary>
        /// The parameterless form, as used from XAML, starts in edit mode.
        /// </summary>
        public OAWriteTemplateEx() : this(true)
        {
        }

        public OAWriteTemplateEx(bool isEdit)
        {
            _isEditStatus = isEdit;
        }

        public static readonly BindableProperty TemplateDataListProperty = BindableProperty.Create(nameof(OAWriteTemplateEx.TemplateDataList), typeof(IList<OAWriteFieldModel>), typeof(OAWriteTemplateEx), null, propertyChanged: TemplateDataModelChanged);

        public IList<OAWriteFieldModel> TemplateDataList
        {
            get { return (IList<OAWriteFieldModel>)GetValue(TemplateDataListProperty); }
            set { SetValue(TemplateDataListProperty, value); }
        }

        public static readonly BindableProperty TemplateTapCommandProperty = BindableProperty.Create(nameof(OAWriteTemplateEx.TemplateTapCommand), typeof(Command), typeof(OAWriteTemplateEx), null);

        public Command TemplateTapCommand
        {
            get { return (Command)GetValue(TemplateTapCommandProperty); }
            set { SetValue(TemplateTapCommandProperty, value); }
        }

        public static void TemplateDataModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;
            var theView = bindable as OAWriteTemplateEx;
            // A null list is ignored; a non-null one triggers the one-time build.
            theView.InitContentView();
        }

        /// <summary>
        /// Can also be called directly; it returns without doing anything once rows exist or while
        /// the list is null.
        /// </summary>
        public void InitContentView()
        {
            if (_isInitial)
                return;
            if (TemplateDataList == null)
                return;
            _isInitial = true;
            // Rows are appended in list order; the list is read only here, so items added to it
            // later produce no rows.
            foreach (var collection in TemplateDataList)
            {
                var theContentV = GetCellWithType(collection);
                Children.Add(theContentV);
            }
        }

        StackLayout GetCellWithType(OAWriteFieldModel dbModel)
        {
            // ToRight stacks the caption above the value, and any other direction places them side
            // by side; every row is at least 44 high.
            var theStack = new StackLayout()
            {
                Orientation = dbModel.CaptionDirection == EntityModel.Enums.TeamWork.TemplateFieldTitleDirectionType.ToRight ? StackOrientation.Vertical : StackOrientation.Horizontal,
                Spacing = 0,
                BindingContext = dbModel,
                MinimumHeightRequest = 44
            };
            // The caption is 30 high when it sits above the value and 44 when beside it, which
            // matches the 44 height of the value widgets.
            var theLabel = new Label()
            {
                HeightRequest = dbModel.CaptionDirection == EntityModel.Enums.TeamWork.TemplateFieldTitleDirectionType.ToRight ? 30 : 44,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(15, 0, 0, 0),
            };
            theLabel.SetBinding(Label.TextProperty, "FieldCaption");
            theStack.Children.Add(theLabel);
            if (_isEditStatus)
            {
                // Field types not listed here get only the caption label and no value widget.
                switch (dbModel.FieldType)
                {
                    case EntityModel.Enums.Config.FieldType.ChooseSingle:
                    case EntityModel.Enums.Config.FieldType.Date:
                    case EntityModel.Enums.Config.FieldType.Department:
                        theStack.Children.Add(GetTapLabelWithInfo(dbModel));
                        break;
                    case EntityModel.Enums.Config.FieldType.DIC:
                    case EntityModel.Enums.Config.FieldType.Number:
                    case EntityModel.Enums.Config.FieldType.Money:
                    case EntityModel.Enums.Config.FieldType.Roles:
                        theStack.Children.Add(GetEntryByInfo(dbModel));
                        break;
                    case EntityModel.Enums.Config.FieldType.Text:
                        // For Text fields IsDropItem takes precedence over MultiLine; a field with
                        // neither flag gets a single-line entry.
                        if (dbModel.IsDropItem)
                            theStack.Children.Add(GetTapLabelWithInfo(dbModel));
                        else if (dbModel.MultiLine)
                            theStack.Children.Add(GetEditorByInfo(dbModel));
                        else
                            theStack.Children.Add(GetEntryByInfo(dbModel));
                        break;
                }
            }
            else
            {
                theStack.Children.Add(GetLabelWithInfo(dbModel));
            }
            return theStack;
        }

        Label GetLabelWithInfo(OAWriteFieldModel dbModel)
        {
            // Read-only rows show FieldValue, aligned by caption direction in the same way as the
            // editable widgets.
            var theLabel = new Label()
            {
                HorizontalTextAlignment = dbModel.CaptionDirection == EntityModel.Enums.TeamWork.TemplateFieldTitleDirectionType.ToRight ? TextAlignment.Start : TextAlignment.End,
                Margin = new Thickness(15, 0, 15, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 44
            };
            theLabel.SetBinding(Label.TextProperty, "FieldValue");
            return theLabel;
        }

        StackLayout GetTapLabelWithInfo(OAWriteFieldModel dbModel)
        {
            var theStack = new StackLayout()
            {
                Margin = new Thickness(15, 0, 15, 0),
                Spacing = 5,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 44
            };
            var theLabel = new Label()
            {
                HorizontalTextAlignment = dbModel.CaptionDirection == EntityModel.Enums.TeamWork.TemplateFieldTitleDirectionType.ToRight ? TextAlignment.Start : TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 44
            };
            theLabel.SetBinding(Label.TextProperty, "FieldValue");
            theStack.Children.Add(theLabel);
            // FieldIndex is copied when the row is built, so the command receives that value even
            // if the model's index changes later. TemplateTapCommand itself is read at tap time,
            // so it can be bound after the rows exist.
            var locIndex = dbModel.FieldIndex;
            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += (s, e) =>
            {
                if (TemplateTapCommand != null)
                    TemplateTapCommand.Execute(locIndex);
            };
            theLabel.GestureRecognizers.Add(tapGesture);
            // The 15-wide icon at the end of the row has no recognizer of its own; only taps on
            // the label run the command.
            var theAccessoryImageView = new Image()
            {
                Source = "application_down_icon.png",
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 15
            };
            theStack.Children.Add(theAccessoryImageView);
            return theStack;
        }

        EntryEx GetEntryByInfo(OAWriteFieldModel dbModel)
        {
            // The placeholder is NullPrompt followed by a required marker for NotNull fields:
            // NullPrompt "Amount" with NotNull gives "Amount(" + Must_Input + ")", and an empty
            // prompt gives just the parenthesised marker.
            var placeholderText = "";
            if (!string.IsNullOrEmpty(dbModel.NullPrompt))
                placeholderText += dbModel.NullPrompt;
            if (dbModel.NotNull)
                placeholderText = placeholderText + "(" + AppResource.Must_Input + ")";
            // Only Text fields get the default keyboard; DIC, Number, Money and Roles all get the
            // numeric one.
            var epView = new EntryEx()
            {
                HorizontalTextAlignment = dbModel.CaptionDirection == EntityModel.Enums.TeamWork.TemplateFieldTitleDirectionType.ToRight ? TextAlignment.Start : TextAlignment.End,
                Margin = new Thickness(15, 0, 15, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Placeholder = placeholderText,
                Keyboard = dbModel.FieldType == EntityModel.Enums.Config.FieldType.Text ? Keyboard.Default : Keyboard.Numeric,
                HeightRequest = 44
            };
            epView.SetBinding(Entry.TextProperty, "FieldValue");
            return epView;
        }

        EditorEx GetEditorByInfo(OAWriteFieldModel dbModel)
        {
            // Uses the same placeholder rule as GetEntryByInfo; the editor keeps its default
            // keyboard and sets no text alignment.
            var placeholderText = "";
            if (!string.IsNullOrEmpty(dbModel.NullPrompt))
                placeholderText += dbModel.NullPrompt;
            if (dbModel.NotNull)
                placeholderText = placeholderText + "(" + AppResource.Must_Input + ")";
            var epView = new EditorEx()
            {
                Margin = new Thickness(15, 0, 15, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Placeholder = placeholderText,
                MinimumHeightRequest = 44
            };
            // Multi-line input is bound to FieldValue, the same property the single-line entry
            // uses.
            epView.SetBinding(Editor.TextProperty, "FieldValue");
            return epView;
        }
    }
}
