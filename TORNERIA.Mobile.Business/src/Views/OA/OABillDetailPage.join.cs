/*
 * Each loader holds the page as root, plus parentValues, and produces one cell's content when its
 * LoadDataTemplate is called. Most loaders hand the work to a page method or template. The
 * comment-row loader builds its views directly. Its outer StackLayout rebinds BindingContext to
 * the item's DetailCommentModel, so every nested binding reads from the comment. Its two taps
 * reach back to the page's view model through an ancestor search. The colors come from
 * root.FindResource, so root must be assigned before LoadDataTemplate runs.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TORNERIA.Mobile.Business.Views.OA
{
    /// <summary>
    /// Joins the template pieces to the loaders InitializeComponent registers its cell keys with.
    /// </summary>
    public partial class OABillDetailPage : ContentPage
    {
        sealed partial class ar
        {
            /// <summary>
            /// DetailSecondHeadCellLoader assigns these two fields just before it calls ar's
            /// LoadDataTemplate.
            /// </summary>
            internal object[] parentValues;
            internal OABillDetailPage root;
        }

        sealed class DetailPraiseCellLoader
        {
            internal object[] parentValues;
            internal OABillDetailPage root;
            /// <summary>
            /// The work is forwarded to the page, so root must already be set when this is called.
            /// </summary>
            internal object LoadDataTemplate() => root.LoadPraiseUserCell();
        }

        sealed class DetailSecondHeadCellLoader
        {
            internal object[] parentValues;
            internal OABillDetailPage root;
            /// <summary>
            /// A new ar is created on every call and receives this loader's parentValues and root
            /// before its LoadDataTemplate runs.
            /// </summary>
            internal object LoadDataTemplate() => new ar { parentValues = parentValues, root = root }.LoadDataTemplate();
        }

        sealed class InnerDesignViewCellLoader
        {
            internal object[] parentValues;
            internal OABillDetailPage root;
            /// <summary>
            /// CreateContent is called on the returned template right away, so this loader returns
            /// the built view, not a DataTemplate.
            /// </summary>
            internal object LoadDataTemplate() => root.CreateBillCellTemplate().CreateContent();
        }

        sealed class GroupHeaderLoader
        {
            internal object[] parentValues;
            internal OABillDetailPage root;
            /// <summary>
            /// As with the bill cell, the template is instantiated here, so the caller gets a view
            /// rather than a template.
            /// </summary>
            internal object LoadDataTemplate() => root.CreateGroupTitleTemplate().CreateContent();
        }

        /// <summary>
        /// Comment row: head, name with reply/delete, voice, text, images, address, files and time,
        /// all bound to the row's DetailCommentModel.
        /// </summary>
        sealed class DetailSecondCommentCellLoader
        {
            internal object[] parentValues;
            internal OABillDetailPage root;

            internal object LoadDataTemplate()
            {
                // The bindings below all resolve against this cell's BindingContext. They depend
                // on the rebinding on the next line.
                var commentCell = new StackLayout { BackgroundColor = Color.White, Orientation = StackOrientation.Vertical, Spacing = 0 };
                // Narrowing the context to DetailCommentModel means the list item itself can no
                // longer be reached by a plain path. For that reason the page commands are bound
                // through a relative source in PageCommandTap.
                commentCell.SetBinding(BindableObject.BindingContextProperty, "DetailCommentModel");

                var row = new StackLayout { BackgroundColor = Color.White, Orientation = StackOrientation.Horizontal, Spacing = 0, VerticalOptions = LayoutOptions.FillAndExpand };
                // The avatar sits in a fixed 60-wide column, so every comment body starts at the
                // same x position whatever the name length.
                var head = new UserHeadImageEx { Margin = new Thickness(15, 10, 10, 0), HeightRequest = 38, WidthRequest = 38 };
                head.SetBinding(ImageViewEx.URLProperty, "UserHeadURL");
                row.Children.Add(new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0, WidthRequest = 60, Children = { head } });

                var body = new StackLayout { Orientation = StackOrientation.Vertical, Padding = new Thickness(0, 0, 15, 0), HorizontalOptions = LayoutOptions.FillAndExpand, Spacing = 0 };

                var nameLabel = new Label { FontSize = 15, TextColor = (Color)root.FindResource("SAPBlack") };
                nameLabel.SetBinding(Label.TextProperty, "UserName");
                // EndAndExpand pushes the reply/delete text to the right end of the name row. The
                // text comes from DelOrReplyStr, so one label serves both actions.
                var replyLabel = new Label { FontSize = 15, HorizontalOptions = LayoutOptions.EndAndExpand, TextColor = (Color)root.FindResource("SAPBlue") };
                replyLabel.SetBinding(Label.TextProperty, "DelOrReplyStr");
                // The tap runs the page's DetailDelOrCommentCommand and passes this row's comment
                // as the parameter.
                replyLabel.GestureRecognizers.Add(PageCommandTap("BindingContext.DetailDelOrCommentCommand", commentCell));
                body.Children.Add(new StackLayout { Margin = new Thickness(0, 10, 0, 0), Orientation = StackOrientation.Horizontal, Spacing = 0, Children = { nameLabel, replyLabel } });

                var voice = new StackLayout { Margin = new Thickness(0, 10, 0, 0), Orientation = StackOrientation.Horizontal };
                // The whole voice strip, button and play time, is shown or hidden together by
                // VoiceVisiable.
                voice.SetBinding(VisualElement.IsVisibleProperty, "VoiceVisiable");
                var voiceButton = new OAVoiceButtonEx { HeightRequest = 34, WidthRequest = 118, BackgroundColor = Color.Transparent };
                voiceButton.SetBinding(OAVoiceButtonEx.VoiceLocalPathProperty, "VoiceLocalPath");
                var voiceTime = new Label { VerticalOptions = LayoutOptions.Center, TextColor = Color.Blue };
                voiceTime.SetBinding(Label.TextProperty, "VoicePlayTime");
                voice.Children.Add(voiceButton);
                voice.Children.Add(voiceTime);
                body.Children.Add(voice);

                var richText = new RichTextLabelEX { Margin = new Thickness(0, 10, 0, 0), FontSize = 16, VerticalOptions = LayoutOptions.FillAndExpand };
                // The "." path binds the whole DetailCommentModel, not one field, so the label
                // reads what it needs from the comment object.
                richText.SetBinding(RichTextLabelEX.OADetailCommentProperty, ".");
                body.Children.Add(richText);

                // Images are laid out three per row with 5 units between columns. The grid's
                // height comes from CollectionViewHeigh rather than from measuring its items.
                var images = new CollectionView
                {
                    Margin = new Thickness(0, 10, 0, 0),
                    ItemsLayout = new GridItemsLayout(3, ItemsLayoutOrientation.Vertical) { HorizontalItemSpacing = 5 },
                    ItemTemplate = CreateMoreImageTemplate()
                };
                images.SetBinding(ItemsView.ItemsSourceProperty, "ImageList");
                images.SetBinding(VisualElement.IsVisibleProperty, "ImageVisiable");
                images.SetBinding(VisualElement.HeightRequestProperty, "CollectionViewHeigh");
                body.Children.Add(images);

                var address = new StackLayout { Margin = new Thickness(0, 10, 0, 0), BackgroundColor = Color.White, Orientation = StackOrientation.Horizontal };
                address.SetBinding(VisualElement.IsVisibleProperty, "AddressVisiable");
                // A tap anywhere on the address strip runs the page's CellGPSAddressCommand with
                // the comment as the parameter.
                address.GestureRecognizers.Add(PageCommandTap("BindingContext.CellGPSAddressCommand", commentCell));
                var addressLabel = new Label { Margin = new Thickness(3, 0, 0, 0), FontSize = 15, TextColor = (Color)root.FindResource("SAPBlue") };
                addressLabel.SetBinding(Label.TextProperty, "AddressContent");
                address.Children.Add(new Image { Source = "iocation_icon" });
                address.Children.Add(addressLabel);
                body.Children.Add(address);

                // The file rows use the page's own file-cell template, and their height is bound
                // the same way as the image grid's.
                var files = new CollectionView { Margin = new Thickness(0, 10, 0, 0), ItemTemplate = root.CreateOAFileCellTemplate() };
                files.SetBinding(ItemsView.ItemsSourceProperty, "FileList");
                files.SetBinding(VisualElement.IsVisibleProperty, "FileVisiable");
                files.SetBinding(VisualElement.HeightRequestProperty, "FileCollectionViewHeigh");
                body.Children.Add(files);

                var timeLabel = new Label { Margin = new Thickness(0, 10, 0, 0), FontSize = 12, TextColor = (Color)root.FindResource("SAPSoftBlack") };
                timeLabel.SetBinding(Label.TextProperty, "TimeFormartStr");
                body.Children.Add(timeLabel);

                row.Children.Add(body);
                commentCell.Children.Add(row);
                // The 0.5-high separator closes each comment, with 10 above and 5 below.
                commentCell.Children.Add(new BoxView { BackgroundColor = (Color)root.FindResource("SAPLineColor"), HeightRequest = 0.5, Margin = new Thickness(0, 10, 0, 5) });
                // The StackLayout is wrapped in a ViewCell, so the loader yields a cell rather
                // than a bare view.
                return new ViewCell { View = commentCell };
            }

            /// <summary>
            /// The command is the page's; the parameter is the comment the row shows.
            /// </summary>
            static TapGestureRecognizer PageCommandTap(string commandPath, BindableObject commentCell)
            {
                var tap = new TapGestureRecognizer();
                // FindAncestor walks up from the gesture's element to the nearest Page.
                // "BindingContext" in the path is therefore the page's view model, not the
                // comment.
                tap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding(commandPath, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
                // The source is the cell itself, so the parameter follows the cell's
                // BindingContext, which is the DetailCommentModel, and changes when the row is
                // rebound.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: commentCell));
                return tap;
            }
        }
    }
}
