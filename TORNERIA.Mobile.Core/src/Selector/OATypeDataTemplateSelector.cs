/*
 * Chooses a cell template for each OACellModel by matching its TemplateName string against a fixed
 * set of names, and returns the template held in the matching property. For
 * "OAInnerDesignViewCell" it first searches the container's ancestors for a resource under that
 * key. When the model is in batch-approval mode, the chosen template is swapped for a cached
 * wrapper. The wrapper puts the cell's view in a Grid and lays a transparent cover over it, bound
 * to the model's BatchApproveStatusModel. Tapping the cover runs a command found on an ancestor
 * whose binding context is a SAPCallBackBaseModel.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Selector
{
    /// <summary>
    /// Picks a cell template from OACellModel.TemplateName; each name maps to one of the settable
    /// template properties below.
    /// </summary>
    public class OATypeDataTemplateSelector : DataTemplateSelector
    {

        /// <summary>
        /// Each template property is handed back unchanged for exactly one TemplateName, and
        /// nothing checks that it was ever set, so an unset property is only noticed through the
        /// null log in OnSelectTemplate.
        /// </summary>
        public DataTemplate UserHeadTemplate { get; set; }

        public DataTemplate BBSTemplate { get; set; }

        public DataTemplate SendAreaTemplate { get; set; }

        public DataTemplate FooterTemplate { get; set; }

        public DataTemplate ContentTemplate { get; set; }

        public DataTemplate VoiceTemplate { get; set; }

        public DataTemplate AddressTemplate { get; set; }

        public DataTemplate OneImageTemplate { get; set; }

        public DataTemplate MoreImageTemplate { get; set; }

        public DataTemplate FileTemplate { get; set; }

        public DataTemplate PraiseTemplate { get; set; }

        public DataTemplate ShortCommentTemplate { get; set; }
        public DataTemplate ReplyTemplate { get; set; }

        public DataTemplate ProjectHeadTemplate { get; set; }

        public DataTemplate ProjectContentTemplate { get; set; }

        public DataTemplate OADetailSecondHeadTemplate { get; set; }

        public DataTemplate OADetailCommentTemplate { get; set; }

        public DataTemplate OADetailPraiseTemplate { get; set; }
        public DataTemplate TargetTemplate { get; set; }

        public DataTemplate TitleContentTemplate { get; set; }

        public DataTemplate IndirItemTemplate { get; set; }

        public DataTemplate TemplateDataTemplate { get; set; }

        public DataTemplate OADesignViewTemplate { get; set; }
        public DataTemplate OADeleteContentTemplate { get; set; }

        public DataTemplate OAApproveDocentryTemplate { get; set; }

        /// <summary>
        /// The batch-approval templates (a cell's template with the cover over it), by template name.
        /// </summary>
        Dictionary<string, DataTemplate> templateDic = new Dictionary<string, DataTemplate>();

        /// <summary>
        /// The constructor does no setup; templates arrive only through the property setters, and
        /// templateDic starts empty and fills lazily.
        /// </summary>
        public OATypeDataTemplateSelector()
        {
        }
        /// <summary>
        /// Unknown names, non-OACellModel items and template properties left unset all return null;
        /// the null is logged to the console, not thrown.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Starting at null means every path that matches nothing, including non-OACellModel
            // items, reaches the null checks below.
            DataTemplate dataTemplate = null;
            if (item is OACellModel model)
            {
                string templateName = model.TemplateName;
                // A C# string switch is case-sensitive and ordinal; a null TemplateName matches no
                // case and falls to default without throwing.
                switch (templateName)
                {
                    case "OAHeaderCell":
                        dataTemplate = UserHeadTemplate;
                        break;
                    case "OABBSHeaderCell":
                        dataTemplate = BBSTemplate;
                        break;
                    case "OASendAreaCell":
                        dataTemplate = SendAreaTemplate;
                        break;
                    case "OAFooterCell":
                        dataTemplate = FooterTemplate;
                        break;
                    case "OAContentTextCell":
                        dataTemplate = ContentTemplate;
                        break;
                    case "OAVoiceCell":
                        dataTemplate = VoiceTemplate;
                        break;
                    case "OAAddressCell":
                        dataTemplate = AddressTemplate;
                        break;
                    case "OAOneImageCell":
                        dataTemplate = OneImageTemplate;
                        break;
                    case "OAMoreImageCell":
                        dataTemplate = MoreImageTemplate;
                        break;
                    case "OAFileCell":
                        dataTemplate = FileTemplate;
                        break;
                    case "OAHadDeleteContentCell":
                        dataTemplate = OADeleteContentTemplate;
                        break;
                    // "OAPrasieCell" is matched exactly as written, so the model must carry this
                    // spelling.
                    case "OAPrasieCell":
                        dataTemplate = PraiseTemplate;
                        break;
                    case "OAShortCommentCell":
                        dataTemplate = ShortCommentTemplate;
                        break;
                    case "OAReplyCell":
                        dataTemplate = ReplyTemplate;
                        break;
                    case "OAProjectHeadCell":
                        dataTemplate = ProjectHeadTemplate;
                        break;
                    case "OAProjectContentCell":
                        dataTemplate = ProjectContentTemplate;
                        break;
                    case "OATargetCell":
                        dataTemplate = TargetTemplate;
                        break;
                    case "OADetailSecondHeadCell":
                        dataTemplate = OADetailSecondHeadTemplate;
                        break;
                    case "OADetailSecondCommentCell":
                        dataTemplate = OADetailCommentTemplate;
                        break;
                    case "OADetailPraiseCell":
                        dataTemplate = OADetailPraiseTemplate;
                        break;
                    case "OAIndirItemCell":
                        dataTemplate = IndirItemTemplate;
                        break;
                    case "OATitleAndContentCell":
                        dataTemplate = TitleContentTemplate;
                        break;
                    case "OATemplateDataCell":
                        dataTemplate = TemplateDataTemplate;
                        break;
                    case "OAApproveDocentryCell":
                        dataTemplate = OAApproveDocentryTemplate;
                        break;
                    // Design-view cells first look for a resource keyed "OAInnerDesignViewCell" in
                    // the visual tree, so a page or ContentView can override the default
                    // OADesignViewTemplate.
                    case "OAInnerDesignViewCell":
                        var tmpDataTemplate = FindDataTemplateWithName(model.TemplateName, container);
                        // A resource found up the tree wins; only when the search returns null is
                        // the selector's own OADesignViewTemplate used, which itself may be null.
                        dataTemplate = tmpDataTemplate == null ? OADesignViewTemplate : tmpDataTemplate;
                        break;
                    default:
                        break;
                }
                // A miss for an OACellModel is written twice, once here with the name and again by
                // the unnamed check below.
                if (dataTemplate == null)
                {
                    Console.WriteLine($"dataTemplate is null : " + model.TemplateName);
                }
            }
            if (dataTemplate == null)
            {
                Console.WriteLine($"dataTemplate is null : ");
            }
            else if (item is OACellModel batchModel && batchModel.IsBatchApprove)
            {
                // Wrapping happens only after a template was found, and the wrapper is keyed by
                // TemplateName, so every batch-mode "OAHeaderCell" item shares one wrapped
                // template.
                dataTemplate = GetBatchApproveTemplate(batchModel.TemplateName, dataTemplate);
            }

            return dataTemplate;
        }

        /// <summary>
        /// The cell's template with the batch-approval cover laid over the cell, for the cell's model.
        /// </summary>
        private DataTemplate GetBatchApproveTemplate(string name, DataTemplate cellTemplate)
        {
            // The cache key is the name alone, so the cellTemplate captured on the first call for
            // a name is reused for every later call with that name, even if a different template
            // is passed in.
            if (!templateDic.TryGetValue(name, out var template))
            {
                template = new DataTemplate(() =>
                {
                    // The inner template must produce a ViewCell; any other cell type makes this
                    // cast throw when the list realises the row.
                    var cell = (ViewCell)cellTemplate.CreateContent();
                    // Grid children with no row or column set share the same cell, so the cover
                    // added later sits on top of the original view and covers the same area.
                    var grid = new Grid { Children = { cell.View } };
                    cell.View = grid;
                    // Cells can be given new binding contexts when rows are recycled. Removing
                    // index 1 first keeps at most one cover in the grid, so a cover built for an
                    // earlier model never stays on the cell.
                    cell.BindingContextChanged += (s, e) =>
                    {
                        if (grid.Children.Count > 1) grid.Children.RemoveAt(1);
                        // A model whose BatchApproveStatusModel is null gets no cover and shows
                        // the bare cell.
                        if (cell.BindingContext is OACellModel model && model.BatchApproveStatusModel != null) grid.Children.Add(GetBatchApproveCoverView(model));
                    };
                    return cell;
                });
                templateDic[name] = template;
            }
            return template;
        }

        private View GetBatchApproveCoverView(OACellModel cellMoel)
        {
            // A transparent background lets the cell show through, and horizontal orientation lets
            // the checkbox's EndAndExpand option push it to the right edge.
            StackLayout coverStackLayout = new StackLayout
            {
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            // The binding context is set to the status model rather than inherited from the cell,
            // so "IsVisiableCoverBG" and "IsSelected" resolve against BatchApproveStatusModel.
            coverStackLayout.BindingContext = cellMoel.BatchApproveStatusModel;
            coverStackLayout.SetBinding(VisualElement.IsVisibleProperty, "IsVisiableCoverBG");
            // Only header cells show the checkbox; the cover on other cells is an empty tap
            // target.
            if (cellMoel.TemplateName == "OAHeaderCell")
            {
                // The checkbox is disabled and shows IsSelected through its binding; selection
                // changes come through the cover's tap command.
                var selectBox = new BatchApproveCheckBoxEx
                {
                    Margin = new Thickness(0, 5, 10, 0),
                    WidthRequest = 33,
                    HeightRequest = 33,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    IsEnabled = false
                };
                selectBox.SetBinding(BatchApproveCheckBoxEx.IsCheckedProperty, "IsSelected");
                coverStackLayout.Children.Add(selectBox);
            }

            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            // The command is looked up on the nearest ancestor whose BindingContext is a
            // SAPCallBackBaseModel (ancestor level 1). If there is no such ancestor, the binding
            // has no source and the tap has no command to run.
            Binding binding = new Binding
            {
                Path = "BatchApproveTapCommand",
                Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(SAPCallBackBaseModel), 1)
            };
            // The parameter is the whole cell model rather than the status model, so the command
            // receives the TemplateName and the data as well.
            tapGestureRecognizer.CommandParameter = cellMoel;
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, binding);
            coverStackLayout.GestureRecognizers.Add(tapGestureRecognizer);
            return coverStackLayout;
        }
        /// <summary>
        /// Walks at most 4 parents upward and returns the first ContentView resource with this key;
        /// if none matches, it checks the enclosing ContentPage.
        /// </summary>
        private DataTemplate FindDataTemplateWithName(string name, object container) // 沿着 container 往上查找，找到第一个。
        {
            // Any container that is not a View, null included, skips the search and returns null.
            if (container is View)
            {
                var view = container as View;
                // Worked example: cell view, then parent Grid, then StackLayout, then a
                // ContentView holding the key. Steps 1 and 2 find no ContentView and move up; step
                // 3 finds the resource and breaks. A match at step 5 would be missed.
                var findConter = 0;
                DataTemplate dataTemplate = null;
                // The cap of 4 keeps deep trees from being walked to the root; a match further up
                // is missed unless the ContentPage sits directly above the last view reached.
                while (!(view.Parent is ContentPage) && findConter < 4)
                {
                    findConter++;
                    var tmp = view.Parent;
                    if (tmp is ContentView contentView)
                    {
                        if (contentView.Resources != null)
                        {
                            if (contentView.Resources.ContainsKey(name))
                            {
                                // The cast throws if the resource under this key is not a
                                // DataTemplate.
                                dataTemplate = (DataTemplate)contentView.Resources[name];
                                break;
                            }
                        }
                    }

                    // Once a non-View parent is hit, view stops moving, so the rest of the loop
                    // rechecks the same parent until the counter runs out.
                    if (tmp is View)
                    {
                        view = tmp as View;
                    }
                }
                if (dataTemplate != null)
                {
                    return dataTemplate;
                }
                // The page is checked only if the walk ended right below it; otherwise null is
                // returned and the caller uses its default.
                if (view.Parent is ContentPage contentPage)
                {
                    if (contentPage.Resources != null)
                    {
                        if (contentPage.Resources.ContainsKey(name))
                        {
                            // As with ContentView resources, a non-DataTemplate value under this
                            // key makes the cast throw instead of falling back.
                            return (DataTemplate)contentPage.Resources[name];
                        }
                    }
                }
            }
            return null;
        }
    }
}
