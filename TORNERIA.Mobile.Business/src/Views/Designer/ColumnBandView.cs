/*
 * Builds one designer form cell as an AbsoluteLayout. UpdateContent sizes the cell from the device
 * width, picks a caption view and a value view, and arranges them in one of three layouts with an
 * optional right arrow: caption above the value, caption sized by its own width, or caption at a
 * fixed width. GetContentView chooses the value control (entry, editor, switch, label, image or
 * attachment view) from the control model and binds it to properties of the OAColumnBandModel set
 * as BindingContext. When editing ends, UpdatePublicDataSource copies the shown value into
 * UploadValue and hands the model to the enclosing OADesignEditPage. Taps on label and image cells
 * reach that page through CellTapAction. The offset, delete-button and multi-line fields must be
 * set before UpdateContent, which reads them only while laying out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Category;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    /// <summary>
    /// UpdateContent adds children without clearing the existing ones, so each call adds to
    /// whatever the layout already holds.
    /// </summary>
    public class ColumnBandView : AbsoluteLayout
    {
        /// <summary>
        /// Keys naming the kind of value control; GetContentView stores one in flowIndex, and the
        /// commit handlers use it to decide how to fill UploadValue.
        /// </summary>
        private const string SWITCH_CELL_NAME = "switch";
        private const string LABEL_CELL_NAME = "label";
        private const string ENTRY_CELL_NAME = "entry";
        private const string EDITOR_CELL_NAME = "editor";
        private const string IMAGE_CELL_NAME = "image";
        /// <summary>
        /// Also compared with ColumnBand.FieldName: a field with exactly this name becomes an
        /// attachment view whatever its control type.
        /// </summary>
        private const string ATTACHMENT_CELL_NAME = "Attachment";
        public string TableName;
        public string FieldName;
        /// <summary>
        /// Width reserved at the right for a delete button; any nonzero value hides the arrow and
        /// replaces the 30-point arrow slot with this width.
        /// </summary>
        public int HadDeleteBtn;
        /// <summary>
        /// Horizontal margins of the cell; both are also subtracted from the computed width,
        /// together with TotalWidthOffset.
        /// </summary>
        public int LeftOffset;
        public int RightOffset;
        public int ViewTag;
        /// <summary>
        /// Set by the caller, and also forced to true by GetContentView whenever it builds an
        /// editor; UpdateContent reads it after that call, so editor cells are laid out as
        /// multi-line.
        /// </summary>
        public bool IsMultiLine;
        /// <summary>
        /// Recomputed by UpdateContent from the band and the model, so any value set beforehand is
        /// overwritten.
        /// </summary>
        public bool CaptionOnTop;
        public int TotalWidthOffset;

        public ColumnBandView()
        {
        }
        /// <summary>
        /// 根据不同的数据构建界面，比如标签，比如文本，比如图片等
        /// </summary>
        public void UpdateContent(ColumnBand columnBand, OAColumnBandModel columnModel = null,int rowHeight=45)
        {
            // Set first so the title and content views created below inherit this model once added
            // as children, and their DisValue, SwitchValue, UploadValue and AttachmentList
            // bindings resolve against it.
            BindingContext = columnModel;
            FieldName = columnBand.FieldName;
            // The arrow appears only for editable full-width cells whose control type is not
            // Layout, Label or TITLE; see CheckIsShowCellArrow.
            var hadCellArrow = CheckIsShowCellArrow(columnBand, columnModel, columnModel?.ControlModel);
            if(HadDeleteBtn != 0)
            {
                hadCellArrow = false;
            }
            double totalWidth = EnvironmentService.DeviceWidth;
            // A Percent outside 1..99 means full device width. Example: device width 375 and
            // Percent 50 give 187.5, truncated to 187; with LeftOffset 10, RightOffset 10 and
            // TotalWidthOffset 0 the cell width becomes 167.
            if (columnBand.Percent > 0 && columnBand.Percent < 100)
            {
                totalWidth = (float)totalWidth * columnBand.Percent / 100.0f;
                totalWidth = (int)totalWidth ;
            }
            // Offsets are removed after the percentage is applied, so they are not scaled.
            totalWidth = totalWidth - this.LeftOffset - this.RightOffset - this.TotalWidthOffset;
            // The margin places the cell inside the offsets, matching the width just subtracted.
            Margin = new Thickness(this.LeftOffset,0,this.RightOffset,0);
            WidthRequest = totalWidth;
            CaptionOnTop = columnBand.CaptionOnTop;
            // Text areas and attachment fields ignore the band's setting and always show their
            // caption above the value, which leaves the full width to the content.
            if(columnModel!=null && columnModel.ControlModel!=null && columnModel.ControlModel.FieldType == EntityModel.Enums.Config.FieldType.TextArea )
            {
                CaptionOnTop = true;
            }
            if(columnBand.FieldName != null && columnModel.IsAttachmentControl)
            {
                CaptionOnTop = true;
            }
            // GetContentView must run before the IsMultiLine checks below, because building an
            // editor sets IsMultiLine.
            View title = GetTitleView(columnBand, columnModel);
            View content = GetContentView(columnBand, columnModel?.ControlModel, columnModel);
           
             // Right-hand slot width is 30 for the arrow, 0 without it, or the delete-button width
             // when one is present. Example: HadDeleteBtn 40 reserves 40 even though no arrow is
             // drawn.
             int arrowWidth = 30;
            if (hadCellArrow == false)
            {
                arrowWidth = 0;
            }
            if(this.HadDeleteBtn !=0)
            {
                arrowWidth = this.HadDeleteBtn;
            }
            int contentWidth = 0;

            // Three layouts follow: caption above the value; caption whose measured width drives
            // the value's position (LableWidth 0); or caption at a fixed LableWidth.
            if(CaptionOnTop)
            {
                 int topHeight = 30;
                int contentHeight = 44;
                // Example: rowHeight 90 gives a 60-point value area below the 30-point caption,
                // and rowHeight 45 gives max(44, 15) = 44. A rowHeight of 44 or less keeps 44, so
                // the cell can be taller than rowHeight.
                if(rowHeight>44)
                {
                    contentHeight = Math.Max(44,rowHeight - topHeight);
                }
                // Editable multi-line cells get a white background of the full stacked height,
                // added first so it sits under the caption and the value.
                if (this.IsMultiLine && columnModel!=null && columnModel.IsEditStatus())
                {
                    Children.Add(GetAssitentHeightView(0,contentHeight + topHeight),new Point(0,0)); 
                }
                // The caption and the value share the width left after the right slot.
                contentWidth = (int)(totalWidth - arrowWidth);
                title.HeightRequest = topHeight;
                title.WidthRequest = contentWidth;
                Children.Add(title ,new Rectangle(0, 0,contentWidth,topHeight),AbsoluteLayoutFlags.None);

                // Images and attachment views keep their own size; only other controls are
                // stretched to the content width and, when single-line, fixed to the value height.
                bool isSpeEntend = false;
                if(content is ImageViewEx || columnModel.IsAttachmentControl)
                {
                    isSpeEntend = true ;
                }
                else
                {
                    content.WidthRequest = contentWidth;
                }
               
                content.MinimumHeightRequest = contentHeight;
                // The value starts right under the 30-point caption strip.
                Children.Add(content,new Point(0,topHeight));
                // Multi-line values keep only a minimum height so an editor can grow with its
                // text.
                if(this.IsMultiLine==false && isSpeEntend == false)
                {
                    content.HeightRequest = contentHeight;
                }
            }
            else if(columnBand.LableWidth == 0)
            {
                // A white view of the full cell size is added first; it sits behind the other
                // children and gives the AbsoluteLayout its height.
                Children.Add(this.GetAssitentHeightView((int)totalWidth,rowHeight),new Point(0,0));
                // Gap in points between the caption and the value.
                int distance = columnBand.Distance;
                //构建特殊格式
                RelativeLayout rlayout = new RelativeLayout();
                // In the multi-line case, the caption inside the RelativeLayout is hidden and only
                // serves as the reference view for the content's x and width constraints. A second
                // caption from GetTitleView is added directly to this layout and is the one
                // displayed.
                if(this.IsMultiLine)
                {
                    title.VerticalOptions = LayoutOptions.FillAndExpand;
                    title.MinimumHeightRequest = rowHeight;
                    content.MinimumHeightRequest = rowHeight;
                    rlayout.MinimumHeightRequest = rowHeight;
                    title.IsVisible = false;
                    rlayout.Children.Add(title,Constraint.Constant(0),yConstraint:null, widthConstraint:null, heightConstraint:null );
                    // Content x is the caption's measured width plus the gap, and its width is
                    // what remains after the caption, the gap and the right slot. Example:
                    // totalWidth 335, caption measured at 90, distance 10 and arrow 30 give x 100
                    // and width 205.
                    rlayout.Children.Add(content,Constraint.RelativeToView(title, (parent, sibling) =>
                    {
                         return sibling.Width+distance;
                    }), yConstraint:null, widthConstraint: Constraint.RelativeToView(title, (parent, sibling) =>
                    {
                        return totalWidth - sibling.Width - distance- arrowWidth;
                    }), heightConstraint:null);
                    AbsoluteLayout.SetLayoutFlags(rlayout,AbsoluteLayoutFlags.WidthProportional);
                    Children.Add(rlayout,new Point(0,0.5));
                    var titleView = GetTitleView(columnBand, columnModel);
                    AbsoluteLayout.SetLayoutFlags(titleView,AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional);
                    Children.Add(titleView ,new Point(0, 0.5));
                }
                else 
                {
                    // Single-line: the caption, the value and their container are pinned to
                    // rowHeight, and both children take the RelativeLayout's height so they fill
                    // the row.
                    title.HeightRequest = rowHeight;
                    content.HeightRequest = rowHeight;
                    rlayout.HeightRequest = rowHeight;
                    rlayout.Children.Add(title,Constraint.Constant(0),yConstraint:null, widthConstraint:null, heightConstraint:Constraint.RelativeToParent((parent)=>{
                        return parent.Height;
                    }));
                    // Same horizontal rule as the multi-line case, but here the caption is visible
                    // and measured directly.
                    rlayout.Children.Add(content,Constraint.RelativeToView(title, (parent, sibling) =>
                    {
                         return sibling.Width+distance;
                    }), yConstraint:null, widthConstraint: Constraint.RelativeToView(title, (parent, sibling) =>
                    {
                        return totalWidth - sibling.Width - distance- arrowWidth;
                    }), heightConstraint:Constraint.RelativeToParent((parent)=>{
                        return parent.Height;
                    }));
                    AbsoluteLayout.SetLayoutFlags(rlayout,AbsoluteLayoutFlags.WidthProportional);
                    Children.Add(rlayout,new Point(0,0.5));
                }
            }
            else 
            {
                // Fixed label width: positions are computed directly, with the value placed at
                // LableWidth + Distance.
                if(this.IsMultiLine && columnModel!=null)
                {
                    // The background is added only when there is a model to show, and it sits
                    // behind the caption and the value.
                    Children.Add(this.GetAssitentHeightView((int)totalWidth,rowHeight),new Point(0,0));
                }
                if(this.IsMultiLine)
                {
                    title.WidthRequest = columnBand.LableWidth;
                    title.MinimumHeightRequest = rowHeight;
                    // Example: totalWidth 335, arrow 30, LableWidth 80 and Distance 10 give a
                    // value width of 215, starting at x 90.
                    content.WidthRequest = totalWidth - arrowWidth - columnBand.LableWidth - columnBand.Distance;
                    content.MinimumHeightRequest = rowHeight;
                    AbsoluteLayout.SetLayoutFlags(title, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional);
                    AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.WidthProportional);
                    Children.Add(title,new Point(0,0.5));
                    Children.Add(content,new Point(columnBand.LableWidth + columnBand.Distance, 0.5));
                } 
                else
                {
                    // Single-line: both views are fixed to rowHeight and placed at the top.
                    title.WidthRequest = columnBand.LableWidth;
                    title.HeightRequest = rowHeight;
                    content.WidthRequest = totalWidth - arrowWidth - columnBand.LableWidth - columnBand.Distance;
                    content.HeightRequest = rowHeight;
                    Children.Add(title,new Point(0,0));
                    Children.Add(content,new Point(columnBand.LableWidth + columnBand.Distance, 0));
                } 
              
            }

            // The arrow is 30 by 30 with a proportional position, so x 1 puts it flush against the
            // right edge and y 0.5 centers it vertically.
            if (hadCellArrow)
            {
                //右侧点击指示
                View rightArrow =this.GetArrowView();
                AbsoluteLayout.SetLayoutBounds (rightArrow, new Rectangle(1, 0.5, 30,30));
                AbsoluteLayout.SetLayoutFlags (rightArrow, AbsoluteLayoutFlags.PositionProportional);
                Children.Add(rightArrow);
            }
        }

        /// <summary>
        /// Returns a single-line, tail-truncated caption label. Required fields that have a
        /// NotNullFieldStyle get a formatted caption followed by a red asterisk, with color, size
        /// and weight taken from columnBand.Font. Other fields get a plain label under the same
        /// font rules, with empty text when Caption is null.
        /// </summary>
        private View GetTitleView(ColumnBand columnBand, OAColumnBandModel columnModel = null)
        {
            if (columnModel != null && columnModel.ControlModel != null && columnModel.ControlModel.NotNull == true && columnModel.NotNullFieldStyle != null)
            {
                Label title = new Label()
                {
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(0, 0, 0, 0)
                };


                var formattedString = new FormattedString();
                // An empty caption leaves only the asterisk.
                if(!string.IsNullOrEmpty(columnBand.Caption))
                {
                    Span captionSpan = new Span(){
                        Text = columnBand.Caption,
                    };
                    if(columnBand.Font != null)
                    {
                        captionSpan.TextColor = ObjectCategory.SAPColor(columnBand.Font.Color);
                        // Font.Alignment is cast straight to TextAlignment, so stored values must
                        // follow that enum's order (Start, Center, End).
                        title.HorizontalTextAlignment = (TextAlignment)columnBand.Font.Alignment;
                        // A size of 0 or less keeps the platform default size.
                        if (columnBand.Font.Size > 0)
                        {
                            captionSpan.FontSize = columnBand.Font.Size;
                        }
                        if (columnBand.Font.Bold)
                        {
                            captionSpan.FontAttributes = FontAttributes.Bold;
                        }
                    }
                    formattedString.Spans.Add(captionSpan);
                }

                // The asterisk is appended for every required field, in red at a fixed size of 20
                // whatever the caption font.
                Span notNullStar = new Span{
                    Text = " *",
                    TextColor = Color.Red,
                    FontSize = 20
                };
                
                formattedString.Spans.Add(notNullStar);

                if(columnBand.Font != null)
                {
                    title.HorizontalTextAlignment = (TextAlignment)columnBand.Font.Alignment;
                }
                title.FormattedText = formattedString;
                return title;

            }
            else
            {
                Label title = new Label()
                {
                    Text = columnBand.Caption == null ? "" : columnBand.Caption,
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(0, 0, 0, 0)
                };

                if(columnBand.Font != null)
                {
                    title.TextColor = ObjectCategory.SAPColor(columnBand.Font.Color);
                    title.HorizontalTextAlignment = (TextAlignment)columnBand.Font.Alignment;
                    if (columnBand.Font.Size > 0)
                    {
                        title.FontSize = columnBand.Font.Size;
                    }
                    if (columnBand.Font.Bold)
                    {
                        title.FontAttributes = FontAttributes.Bold;
                    }
                }
                return title;
            }

            
        }

        /// <summary>
        /// Builds a 66 by 66 image whose source is bound to DisValue on the inherited binding
        /// context.
        /// </summary>
        private View GetImageButton()
        {
            Image imageBtn = new Image();
            imageBtn.WidthRequest = 66; 
            imageBtn.HeightRequest = 66;
            imageBtn.SetBinding(Image.SourceProperty, "DisValue");
            return imageBtn;
        }
        /// <summary>
        /// Wraps the arrow glyph in a transparent 30 by 30 box, matching the slot reserved in
        /// UpdateContent; the 11-point left margin and 7-point width place the glyph inside that
        /// box.
        /// </summary>
        private View GetArrowView()
        {
            StackLayout stackLayout = new StackLayout();
            stackLayout.WidthRequest = 30;
            stackLayout.HeightRequest = 30;

            stackLayout.Orientation = StackOrientation.Horizontal;
            stackLayout.Spacing = 0;

            stackLayout.HorizontalOptions = LayoutOptions.Center;
            stackLayout.BackgroundColor =Color.Transparent;

            CellRightArrowEx cell = new CellRightArrowEx()
            {
                Margin = new Thickness(11,0,0,0),
                WidthRequest = 7,
                HorizontalOptions = LayoutOptions.Center
            };
            stackLayout.Children.Add(cell);
            return stackLayout;
        }

        /// <summary>
        /// Plain white box of the requested size, placed behind other children to give the cell its
        /// height.
        /// </summary>
        private View GetAssitentHeightView(int width,int height)
        {
            StackLayout btnlayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            btnlayout.WidthRequest = width;
            btnlayout.HeightRequest =height;
            btnlayout.BackgroundColor = Color.White;
            return btnlayout;
        }



        /// <summary>
        /// NullPrompt wins. Otherwise a range hint is built when MaxValue is positive and MinValue
        /// non-negative; for example, MinValue 0 and MaxValue 100 fill the format as 0 then 100. No
        /// model, or neither condition, yields an empty string.
        /// </summary>
        private String GetPlaceHolderValue(EntityModel.Config.ControlSettingModel controlModel=null)
        {
            string text = "";
            if(controlModel != null)
            {
                if(!string.IsNullOrEmpty(controlModel.NullPrompt))
                {
                    text = controlModel.NullPrompt;
                }
                else if (controlModel.MaxValue > 0 && controlModel.MinValue >=0)
                {
                    text = string.Format("在{0}~{1}之间",controlModel.MinValue,controlModel.MaxValue);
                }
            }
            return text;
        }

        /// <summary>
        /// Chooses a value control in three steps: map the control's mobile type to a cell kind,
        /// let the Attachment field name override it, then build the matching view. The default
        /// kind is a label, used for ComboBox, radio lists, date and time fields, and anything
        /// unmatched. Editable text controls commit through UpdatePublicDataSource, while labels
        /// and images report taps through CellTapAction.
        /// </summary>
        private View GetContentView(ColumnBand columnBand, EntityModel.Config.ControlSettingModel controlModel=null,OAColumnBandModel columnModel = null)
        {
            View retView = null;
            string flowIndex = LABEL_CELL_NAME;
            // Without a control model the type is Default, which keeps the label.
            var mcSubType = controlModel != null ?controlModel.ToMobileControlType(): EntityModel.Mobile.MobileControlType.Default;
            //决定视为何种类型
            switch (mcSubType)
            {
                // Only DBList fields without a value list are typed in directly: date, datetime
                // and time fields stay labels, and others become an entry, or an editor when the
                // band is multi-line.
                case EntityModel.Mobile.MobileControlType.DBList:
                    //对于没有选择范围的控件
                    if (columnBand.ChooseValue.ValueType == ChooseValueType.NoChooseValue)
                    {
                        //添加文本
                        if (!(new List<EntityModel.Enums.Config.FieldType>()
                        {
                            EntityModel.Enums.Config.FieldType.DATE,
                            EntityModel.Enums.Config.FieldType.DATETIME,
                            EntityModel.Enums.Config.FieldType.TIME,
                        }).Contains(controlModel.FieldType))
                        {
                            flowIndex = ENTRY_CELL_NAME;
                            if (columnBand.MultiLine)
                            {
                                flowIndex = EDITOR_CELL_NAME;
                            }
                        }
                        // A format search forces a label again, even over the entry or editor
                        // chosen above.
                        if(columnModel.ContainFormatSearch)
                        {
                            flowIndex = LABEL_CELL_NAME;
                        }
                    }
                    break;
                // Checkbox lists and TIFF images are shown as editors, so they also switch the
                // cell to multi-line.
                case EntityModel.Mobile.MobileControlType.MDCheckList_CheckBox:
                case EntityModel.Mobile.MobileControlType.TIFFImage:
                    flowIndex = EDITOR_CELL_NAME;
                    break;
                case EntityModel.Mobile.MobileControlType.CheckBox:
                    flowIndex = SWITCH_CELL_NAME;
                    break;
                case EntityModel.Mobile.MobileControlType.QRCode:
                    flowIndex = IMAGE_CELL_NAME;
                    break;
                case EntityModel.Mobile.MobileControlType.ComboBox:
                    break;
                case EntityModel.Mobile.MobileControlType.MDCheckList_RadioBtn:
                    break;
                default:
                    break;
            }
            //明确
            if(columnBand.FieldName == ATTACHMENT_CELL_NAME)
            {
                flowIndex = ATTACHMENT_CELL_NAME;
            }
            //按照特定显示来
            if (flowIndex == ENTRY_CELL_NAME)
            {
                // Entry: the placeholder comes from GetPlaceHolderValue and the text is bound to
                // DisValue.
                EntryEx entry = new EntryEx()
                {
                    Placeholder = this.GetPlaceHolderValue(controlModel),
                    VerticalOptions = LayoutOptions.Center,
                    ReturnType = ReturnType.Done,
                    PlaceholderColor = Color.FromHex("#CECECE"),
                    MinimumHeightRequest = 44

                };
                System.Console.WriteLine(entry.PlaceholderColor.ToString());
                if(columnBand.ValueFont != null)
                {
                    entry.TextColor = ObjectCategory.SAPColor(columnBand.ValueFont.Color);
                    entry.HorizontalTextAlignment = (TextAlignment)columnBand.ValueFont.Alignment;
                    if(columnBand.ValueFont.Size > 0)
                    {
                        entry.FontSize = columnBand.ValueFont.Size;
                    }
                    if(columnBand.ValueFont.Bold)
                    {
                        entry.FontAttributes = FontAttributes.Bold;
                    }
                }

                entry.SetBinding(Entry.TextProperty, "DisValue");
               
                // The commit point differs by platform: on iOS it is the native end-editing
                // callback, elsewhere the moment focus is lost (FoucsAction with false). Both copy
                // DisValue into UploadValue through UpdatePublicDataSource.
                if(Device.RuntimePlatform == "iOS")
                {
                    entry.UseIOSDelegate = true;
                    entry.TextFieldDidEndEditingAction +=(string e)=> {

                        this.UpdatePublicDataSource(flowIndex);
                    };
                }else
                {
                    entry.FoucsAction += (bool t) => {
                        if(t == false)
                        {
                            this.UpdatePublicDataSource(flowIndex);
                        }
                    };
                }
                // Numeric field types get a numeric keyboard and phone types a telephone keyboard;
                // all others keep the default.
                if(controlModel != null)
                {
                    switch (controlModel.FieldType)
                    {
                        case EntityModel.Enums.Config.FieldType.NUMBER:
                        case EntityModel.Enums.Config.FieldType.FLOAT:
                        case EntityModel.Enums.Config.FieldType.MONEY:
                        case EntityModel.Enums.Config.FieldType.PERCENT:
                        case EntityModel.Enums.Config.FieldType.QUANTITY:
                        case EntityModel.Enums.Config.FieldType.RATE:
                        case EntityModel.Enums.Config.FieldType.SCALE:
                        case EntityModel.Enums.Config.FieldType.CHUANGZI:
                            entry.Keyboard = Keyboard.Numeric;
                            break;
                        case EntityModel.Enums.Config.FieldType.MOBILE:
                        case EntityModel.Enums.Config.FieldType.TELEPHONE:
                            entry.Keyboard = Keyboard.Telephone;
                            break;
                        default:
                            break;
                    }
                }

                retView = entry;
                // Outside edit status the entry is shown but disabled; in edit status, the final
                // block of this method may still disable it according to page status.
                if(columnModel.IsEditStatus() == false)
                {
                    retView.IsEnabled = false;
                }

            }else if(flowIndex == SWITCH_CELL_NAME)
            {
                Switch switchView = new Switch()
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                };
                // The switch binds to SwitchValue and commits on every toggle, which
                // UpdatePublicDataSource stores as "1" or "0".
                switchView.SetBinding(Switch.IsToggledProperty, "SwitchValue");
                switchView.Toggled += (object sender, ToggledEventArgs e) => {
                    this.UpdatePublicDataSource(flowIndex);
                };
                retView = switchView;
                if(columnModel.IsEditStatus() == false)
                {
                    retView.IsEnabled = false;
                }
            }else if(flowIndex == LABEL_CELL_NAME)
            {
                MobileDesignLabelEx textLabel = new MobileDesignLabelEx()
                {
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // The value color is handed to InitWithPlaceHolderAndColor together with the
                // placeholder instead of being set on the label; 0 is passed when there is no
                // ValueFont.
                int ncolor = 0;
                if(columnBand.ValueFont != null)
                {
                    ncolor = columnBand.ValueFont.Color;
                    textLabel.HorizontalTextAlignment = (TextAlignment)columnBand.ValueFont.Alignment;
                    if(columnBand.ValueFont.Size > 0)
                    {
                        textLabel.FontSize = columnBand.ValueFont.Size;
                    }
                    if(columnBand.ValueFont.Bold)
                    {
                        textLabel.FontAttributes = FontAttributes.Bold;
                    }
                }
                // Single-line bands truncate with an ellipsis; multi-line bands let the label
                // wrap.
                if(!columnBand.MultiLine)
                {
                    textLabel.MaxLines = 1;
                    textLabel.LineBreakMode = LineBreakMode.TailTruncation;
                }
                
                textLabel.InitWithPlaceHolderAndColor(this.GetPlaceHolderValue(controlModel),ncolor);
                textLabel.SetBinding(MobileDesignLabelEx.MDTextProperty, "DisValue");
                // Labels react to taps only in edit status, and the tap is forwarded to the page
                // through CellTapAction.
                bool needGestureRecognize = false;
                if (columnModel != null)
                {
                    if (columnModel.IsEditStatus())
                    {
                        needGestureRecognize = true;
                    }
                }
                if (needGestureRecognize)
                {
                    TapGestureRecognizer TapGestureRecognizer = new TapGestureRecognizer();
                    TapGestureRecognizer.Tapped += (object s, EventArgs e) =>
                    {
                        this.CellTapAction();
                    };
                    textLabel.GestureRecognizers.Add(TapGestureRecognizer);
                }
                retView = textLabel;
            }else if(flowIndex == EDITOR_CELL_NAME)
            {
                // The editor grows as its text changes, starting from 44 points.
                EditorEx editor = new EditorEx()
                {
                    Placeholder = this.GetPlaceHolderValue(controlModel),
                    PlaceholderColor = Color.FromHex("#CECECE"),
                    AutoSize = EditorAutoSizeOption.TextChanges,
                    VerticalOptions = LayoutOptions.Center,
                    MinimumHeightRequest = 44
                };
                if(columnBand.ValueFont != null)
                {
                    editor.TextColor = ObjectCategory.SAPColor(columnBand.ValueFont.Color);
                    editor.TextAlignment = (TextAlignment)columnBand.ValueFont.Alignment;
                    if(columnBand.ValueFont.Size > 0)
                    {
                        editor.FontSize = columnBand.ValueFont.Size;
                    }
                    if(columnBand.ValueFont.Bold)
                    {
                        editor.FontAttributes = FontAttributes.Bold;
                    }
                }

                editor.SetBinding(Editor.TextProperty, "DisValue");
                retView = editor;
                // On iOS the commit happens on Completed, elsewhere on focus loss.
                if(Device.RuntimePlatform == "iOS")
                {
                    editor.Completed += (object sender, EventArgs e) =>
                    {
                        this.UpdatePublicDataSource(flowIndex);
                    };
                }else
                {
                    editor.FoucsAction += (bool t)=>{
                        if(t == false)
                        {
                            this.UpdatePublicDataSource(flowIndex);
                        }
                    };
                }
                // Switches UpdateContent, which reads IsMultiLine after this method returns, to
                // its multi-line layout.
                this.IsMultiLine = true;
                if(columnModel.IsEditStatus() == false)
                {
                    retView.IsEnabled = false;
                }
            }else if(flowIndex == IMAGE_CELL_NAME)
            {
                // Image cells attach the tap handler without checking edit status, unlike labels;
                // the image URL is bound to DisValue.
                ImageViewEx imgView = new ImageViewEx();
               
                imgView.WidthRequest = 66;
                imgView.HeightRequest = 66;
                imgView.PlaceHolder = "oa_file_default.png";
                imgView.HorizontalOptions = LayoutOptions.CenterAndExpand;
                imgView.Margin = new Thickness(0, 0, 0, 10);
                imgView.SetBinding(ImageViewEx.URLProperty, "DisValue");
                imgView.IsEnabled = true;
                TapGestureRecognizer TapGestureRecognizer = new TapGestureRecognizer();
                TapGestureRecognizer.Tapped += (object s,EventArgs e) =>
                {
                    this.CellTapAction();
                };
                imgView.GestureRecognizers.Add(TapGestureRecognizer);
                retView = imgView;
            }else if(flowIndex == ATTACHMENT_CELL_NAME)
            {
                // Edit mode follows the model's edit status, and the key combines table name,
                // field name and row index (0 without a model); the upload value and file list
                // come from the UploadValue and AttachmentList bindings.
                var attachmentView = new MDAttachmentViewEx()
                {
                    IsEditModel = columnModel.IsEditStatus()
                   
                };
                attachmentView.AttachmentKey = AttachmentDataHandle.AttachmentKey(columnModel?.TableName,columnModel?.FieldName,columnModel == null ? 0 : columnModel.Index);
                attachmentView.SetBinding(MDAttachmentViewEx.UploadValueProperty, "UploadValue");
                attachmentView.SetBinding(MDAttachmentViewEx.ContentListProperty, "AttachmentList");
                retView = attachmentView;
            }
            // In edit status the page status decides enablement last, overriding the settings
            // above: AddEnb when adding, UpdateEnb when editing, OkEnb when checking. Other page
            // statuses keep what was set above.
            if(columnModel.IsEditStatus() && controlModel!= null)
            {
                if(columnModel.PageStatus == Core.Models.Enums.OAMobileDesignPageStatusEnum.Add)
                {
                    retView.IsEnabled = controlModel.AddEnb;
                }
                else  if(columnModel.PageStatus == Core.Models.Enums.OAMobileDesignPageStatusEnum.Edit)
                {
                    retView.IsEnabled = controlModel.UpdateEnb;
                }
                else if(columnModel.PageStatus == Core.Models.Enums.OAMobileDesignPageStatusEnum.Check)
                {
                    retView.IsEnabled = controlModel.OkEnb;
                }
            }
            return retView;
        }

        /// <summary>
        /// Example: an editable band at Percent 100 with no control model counts as a Text control
        /// and shows the arrow; the same band at Percent 50, or in read-only status, never does.
        /// </summary>
        private bool CheckIsShowCellArrow(ColumnBand columnBand, OAColumnBandModel bandModel,EntityModel.Config.ControlSettingModel controlModel=null)
        {
            bool hadCellArrow = false;
            if(!bandModel.IsEditStatus())
            {
                return hadCellArrow;
            }
            if(columnBand.Percent != 100)
            {
                return hadCellArrow ;
            }
            // Text is the default, so a missing control model still gets an arrow.
            EntityModel.Enums.Config.EditControlType editControlType = EntityModel.Enums.Config.EditControlType.Text;
            if(controlModel != null)
            {
                editControlType = controlModel.ControlType;
            }
            
            hadCellArrow = true;
            switch (editControlType)
            {
                case EntityModel.Enums.Config.EditControlType.Layout:
                    hadCellArrow = false;
                    break;
                case EntityModel.Enums.Config.EditControlType.Label:
                    hadCellArrow = false;
                    break;
                case EntityModel.Enums.Config.EditControlType.TITLE:
                    hadCellArrow = false;
                    break;
                default:
                    break;
            }
            return hadCellArrow;
        }

        /// <summary>
        /// Finds the enclosing page through ObjectCategory.CheckViewPageFather. Only when that page
        /// is an OADesignEditPage and the binding context is an OAColumnBandModel does it write
        /// UploadValue and pass the model to the page; otherwise nothing happens.
        /// </summary>
        private void UpdatePublicDataSource(string flowIndex)
        {
            var page = ObjectCategory.CheckViewPageFather(this,5);
            if(page == null)
            {
                return ;
            }
            var fatherEdit = page as OADesignEditPage;
            if(fatherEdit != null)
            {
               var bindModel = this.BindingContext as OAColumnBandModel;
                if (bindModel != null)
                {
                    if (flowIndex == SWITCH_CELL_NAME)
                    {
                        bindModel.UploadValue = bindModel.SwitchValue ? "1" : "0";
                    }
                    else if (flowIndex == ENTRY_CELL_NAME)
                    {
                        // Entries copy the shown text first, so it stays the upload value if the
                        // rate conversion below fails.
                        bindModel.UploadValue = bindModel.DisValue;
                        // Directly typed rate fields are entered as percentages and stored as
                        // fractions: DisValue "12.5" becomes 0.125. Text that decimal.Parse
                        // rejects is logged and left as typed.
                        if(bindModel.ColumnBand != null && bindModel.ColumnBand.ChooseValue != null && bindModel.ColumnBand.ChooseValue.ValueType == ChooseValueType.NoChooseValue && bindModel.ControlModel != null && bindModel.ControlModel.FieldType == EntityModel.Enums.Config.FieldType.RATE)
                        {
                            try
                            {
                                decimal value = decimal.Parse(bindModel.DisValue);
                                value/=new decimal(100);
                                bindModel.UploadValue = value.ToString();
                            }catch(Exception ex) {
                                System.Console.WriteLine(ex.ToString());
                            }
                           
                        }
                        
                    }
                    else if (flowIndex == EDITOR_CELL_NAME)
                    {
                        bindModel.UploadValue = bindModel.DisValue;
                    }
                    // The page receives the model even for flow kinds not matched above, with
                    // UploadValue unchanged.
                    fatherEdit.UpdatePublicDataSource(bindModel);
                }
            }
        }

        /// <summary>
        /// Forwards a tap to the enclosing OADesignEditPage together with this cell's model;
        /// nothing happens without such a page or model.
        /// </summary>
        private void CellTapAction()
        {
            var page = ObjectCategory.CheckViewPageFather(this,5);
            if(page == null)
            {
                return ;
            }
            var fatherEdit = page as OADesignEditPage;
            if(fatherEdit != null)
            {
                var bindModel = this.BindingContext as OAColumnBandModel;
                if (bindModel != null)
                {
                  
                    fatherEdit.CellTapAction(bindModel);
                   
                }
                
            }
        }
    }
}
