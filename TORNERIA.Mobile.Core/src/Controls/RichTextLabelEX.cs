/*
 * Turns bound comment, post, rich-text and weekly-report models into the label's FormattedText,
 * with blue spans for web links, @-mentions and user names. Each bindable property's change
 * handler picks a font size and calls CombineRichTextInfo on the model's content and mention list.
 * It then prepends user or reply spans, or in the weekly report builds count spans directly.
 * CombineRichTextInfo starts from one plain item covering the whole string and runs one regex pass
 * per pattern: first web links, then each mention key. Each pass splits only items that are still
 * plain, through DividRichTextInfo and CheckRegexValue. Tap gestures bind their command by path on
 * the nearest ancestor whose BindingContext is a SAPCallBackBaseModel.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Services;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class RichTextLabelEX: Label
    {
        /// <summary>
        /// Setting a comment renders "sender:content", or "sender 回复 base:content" when
        /// BaseUserName is set. Plain text and link spans tap CellShortCommentCommand, and names
        /// and mentions tap RichLabelTapCommand.
        /// </summary>
        public static readonly BindableProperty OAShortCommentProperty = BindableProperty
            .Create(nameof(OAShortComment), typeof(CommentShortModel), typeof(RichTextLabelEX), default(CommentShortModel),
                propertyChanged: OAShortCommentOnEventNameChanged);

        public CommentShortModel OAShortComment
        {
            get => ((CommentShortModel) GetValue(OAShortCommentProperty));
            set => SetValue(OAShortCommentProperty, value);
        }

        public static readonly BindableProperty OAModelProperty = BindableProperty
            .Create(nameof(OAModel), typeof(OABaseModel), typeof(RichTextLabelEX), default(OABaseModel),
                propertyChanged: OABaseModelOnEventNameChanged);

        public OABaseModel OAModel
        {
            get => ((OABaseModel) GetValue(OAModelProperty));
            set => SetValue(OAModelProperty, value);
        }

        /// <summary>
        /// Setting a rich-text model renders its Content and At list as they are, with no name
        /// prefix.
        /// </summary>
        public static readonly BindableProperty RichTextModelProperty = BindableProperty
            .Create(nameof(RichTextModel), typeof(OARichTextModel), typeof(RichTextLabelEX), default(OABaseModel),
                propertyChanged: OARichTextModelEventNameChanged);

        public OARichTextModel RichTextModel
        {
            get => ((OARichTextModel) GetValue(RichTextModelProperty));
            set => SetValue(RichTextModelProperty, value);
        }
        
        /// <summary>
        /// Setting a detail comment renders its content, prefixed by "回复 base：" when a base user
        /// name is present.
        /// </summary>
        public static readonly BindableProperty OADetailCommentProperty = BindableProperty
            .Create(nameof(OADetailComment), typeof(OADetailCommentModel), typeof(RichTextLabelEX),
                default(OADetailCommentModel),
                propertyChanged: OADetailCommentEventNameChanged);

        public OADetailCommentModel OADetailComment
        {
            get => ((OADetailCommentModel) GetValue(OADetailCommentProperty));
            set => SetValue(OADetailCommentProperty, value);
        }

        public static readonly BindableProperty WeekReportModelProperty = BindableProperty
            .Create(nameof(WeekReportModel), typeof(OAWeekReportCellModel), typeof(RichTextLabelEX),
                default(OAWeekReportCellModel),
                propertyChanged: WeekReportModelChanged);

        public OAWeekReportCellModel WeekReportModel
        {
            get => (OAWeekReportCellModel) GetValue(WeekReportModelProperty);
            set => SetValue(WeekReportModelProperty, value);
        }

        /// <summary>
        /// Builds "【name】本周共 N 笔，本月共 M 笔". Each count is red when its color flag is 1 and blue
        /// otherwise. Each count taps its own command with the whole model as parameter. A null
        /// model leaves the previous text on the label.
        /// </summary>
        private static void WeekReportModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }

            var labelControl = bindable as RichTextLabelEX;
            var model = (OAWeekReportCellModel) newValue;
            var formatString = new FormattedString();
            var userStr = String.Format("【{0}】本周共 ", model.UserName);
            Span userSpan = new Span
            {
                Text = userStr,
                FontSize = 16,
                TextColor = (Color) Application.Current.Resources["SAPBlack"],
            };
            formatString.Spans.Add(userSpan);
            var weekSpan = new Span
            {
                Text = model.WeekCount.ToString() ?? "",
                FontSize = 16,
                TextColor = model.WeekColor == 1 ? (Color) Application.Current.Resources["SAPRed"] : (Color) Application.Current.Resources["SAPBlue"],
            };
            AddAssignTapGesture(weekSpan, "WeekReportWeekCommand", model);
            formatString.Spans.Add(weekSpan);
            Span inSpan = new Span
            {
                Text = " 笔，本月共 ",
                FontSize = 16,
                TextColor = (Color) Application.Current.Resources["SAPBlack"],
            };
            formatString.Spans.Add(inSpan);
            Span monthSpan = new Span
            {
                Text = model.MonthCount.ToString() ?? "",
                FontSize = 16,
                TextColor = model.MonthColor == 1 ? (Color) Application.Current.Resources["SAPRed"] : (Color) Application.Current.Resources["SAPBlue"],
            };
            AddAssignTapGesture(monthSpan, "WeekReportMonthCommand", model);
            formatString.Spans.Add(monthSpan);
            Span secondSpan = new Span
            {
                Text = " 笔",
                FontSize = 16,
                TextColor = (Color) Application.Current.Resources["SAPBlack"],
            };
           
            formatString.Spans.Add(secondSpan);
            labelControl.FormattedText = formatString;
        }

        /// <summary>
        /// A null model or empty content leaves the label's old text in place, even when
        /// BaseUserName is set, because CombineRichTextInfo returns null for empty content.
        /// </summary>
        private static void OADetailCommentEventNameChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            if (newValue == null)
            {
                return;
            }

            var labelControl = bindable as RichTextLabelEX;
            var model = (OADetailCommentModel) newValue;
            // A FontSize of 0 falls back to 16. Otherwise the size is truncated, so 14.7 becomes
            // 14.
            var font = labelControl.FontSize == 0 ? 16 : (int) labelControl.FontSize;
            var formattedString = RichTextLabelEX.CombineRichTextInfo(model.Content, model.At, font);
            if (formattedString != null)
            {
                // Each insert goes at index 0, so the spans are added in reverse: after the three
                // inserts the order is "回复", base name, "：", then the content spans.
                if (!string.IsNullOrEmpty(model.BaseUserName))
                {
                    var sStr = GetSpan("：", font);
                    formattedString.Spans.Insert(0, sStr);
                    var baseSpan = CreateShortSpan(model.BaseUserName, font);
                    AddSpanTapWithUserInfo(baseSpan, model.CompanyID, model.BaseUserSign, model.BaseUserName);
                    formattedString.Spans.Insert(0, baseSpan);
                    var resSpan = GetSpan("回复", font);
                    formattedString.Spans.Insert(0, resSpan);
                }
                
                labelControl.FormattedText = formattedString;
            }
        }

        private static void OARichTextModelEventNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }

            var labelControl = bindable as RichTextLabelEX;
            var model = (OARichTextModel) newValue;
            var font = labelControl.FontSize == 0 ? 16 : (int) labelControl.FontSize;
            var formattedString = CombineRichTextInfo(model.Content, model.At, font);
            if (formattedString != null)
            {
                labelControl.FormattedText = formattedString;
            }
        }

        /// <summary>
        /// Passing "SAPBlack" colors plain text from the app resource instead of Color.Black.
        /// </summary>
        private static void OABaseModelOnEventNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }

            var labelControl = bindable as RichTextLabelEX;
            var model = (OABaseModel) newValue;
            var font = labelControl.FontSize == 0 ? 16 : (int) labelControl.FontSize;
            var formattedString = CombineRichTextInfo(model.Content, model.At, font, "SAPBlack");
            if (formattedString != null)
            {
               
                labelControl.FormattedText = formattedString;
            }
        }

        private static void OAShortCommentOnEventNameChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            var labelControl = bindable as RichTextLabelEX;
            if (newValue == null)
            {
                return;
            }

            // The size stays 15 unless the label's truncated FontSize differs from the size
            // captured in the constructor, so only an explicitly set FontSize overrides it. For
            // example, setting FontSize 18 gives 18.
            var font = 15;

            var defaultFont = (int) labelControl.FontSize;
            if (defaultFont != labelControl.defaultFontSize)
            {
                font = defaultFont;
            }

            var model = (CommentShortModel) newValue;
            var atList = model.At;

            // The ":" prefix keeps the string non-empty, so CombineRichTextInfo does not return
            // null here, even when Content is null.
            var formattedString = CombineRichTextInfo(String.Format(":{0}", model.Content), atList, font);
            
            // Only spans without gestures get the cell command. Mention spans already carry
            // RichLabelTapCommand. Link spans get no gesture from AddTapGestrureOnSpan, so they
            // fall through to the cell command as well.
            foreach (var item in formattedString.Spans)
            {
                if (item.GestureRecognizers == null ||
                    (item.GestureRecognizers != null && item.GestureRecognizers.Count == 0))
                {
                    AddAssignTapGesture(item, "CellShortCommentCommand", model);
                }
            }

            

            if (formattedString != null)
            {
                // The name spans are inserted after the loop above, so they never get the cell
                // command. Inserting at 0 in reverse order yields sender, "回复", base name, then
                // ":content".
                if (!string.IsNullOrEmpty(model.BaseUserName))
                {
                    var baseSpan = CreateShortSpan(model.BaseUserName, font);
                    AddSpanTapWithUserInfo(baseSpan, model.CompanyID, model.BaseUserSign, model.BaseUserName);
                    formattedString.Spans.Insert(0, baseSpan);
                    var resSpan = GetSpan("回复", font);
                    formattedString.Spans.Insert(0, resSpan);
                    var fromSpan = CreateShortSpan(model.UserName, font);
                    AddSpanTapWithUserInfo(fromSpan, model.CompanyID, model.UserSign, model.UserName);
                    formattedString.Spans.Insert(0, fromSpan);   
                }
                else
                {
                    var fromSpan = CreateShortSpan(model.UserName, font);
                    AddSpanTapWithUserInfo(fromSpan, model.CompanyID, model.UserSign, model.UserName);
                    formattedString.Spans.Insert(0, fromSpan);
                }
                
                labelControl.FormattedText = formattedString;
            }
        }

        /// <summary>
        /// Wraps the user sign in a User-type AtModel, so tapping a name goes through the same
        /// RichLabelTapCommand path as an @-mention. The span keeps the logging recognizer from
        /// CreateShortSpan as well as this one.
        /// </summary>
        private static void AddSpanTapWithUserInfo(Span span, int companyID, int userSign, string userName)
        {
            AtModel atModel = new AtModel()
            {
                AtKey = userSign.ToString() ?? "", AtValue = userSign.ToString() ?? "", Name = userName, CompanyID = companyID,
                AtType = UserRoleDeptType.User,
            };
            SAPRichTextItemModel itemModel = new SAPRichTextItemModel()
            {
                ItemType = SAPRichTextItemEnum.OAAT, AssitantInfo = atModel
            };
            AddTapGestrureOnSpan(span, itemModel);
        }
        
        /// <summary>
        /// Builds the same comment text outside a label at fixed sizes (16 for content, 14 for
        /// names). As in the bound version, the sender comes first, then "回复" and the base user;
        /// media markers are appended in blue after the text.
        /// </summary>
        public static FormattedString OAShortCommentFormattedStr(CommentShortModel oaShortModel)
        {
            var atList = oaShortModel.At;
            // Unlike the bound handler, plain spans here get no cell tap command; only names and
            // mentions are tappable.
            var formattedString = RichTextLabelEX.CombineRichTextInfo(String.Format(":{0}", oaShortModel.Content), atList, 16);
            if (formattedString != null)
            {
                if (!string.IsNullOrEmpty(oaShortModel.BaseUserName))
                {
                    var baseSpan = CreateShortSpan(oaShortModel.BaseUserName, 14);
                    AddSpanTapWithUserInfo(baseSpan, oaShortModel.CompanyID, oaShortModel.BaseUserSign, oaShortModel.BaseUserName);
                    formattedString.Spans.Insert(0, baseSpan);
                    var resSpan = GetSpan("回复", 14);
                    formattedString.Spans.Insert(0, resSpan);
                    var fromSpan = CreateShortSpan(oaShortModel.UserName, 14);
                    AddSpanTapWithUserInfo(fromSpan, oaShortModel.CompanyID, oaShortModel.UserSign, oaShortModel.UserName);
                    formattedString.Spans.Insert(0, fromSpan);
                }
                else
                {
                    var fromSpan = CreateShortSpan(oaShortModel.UserName, 14);
                    AddSpanTapWithUserInfo(fromSpan, oaShortModel.CompanyID, oaShortModel.UserSign, oaShortModel.UserName);
                    formattedString.Spans.Insert(0, fromSpan);   
                }
                // Markers keep the fixed order image, location, voice, video. For example,
                // HasImage and HasVideo append "[图片][视频]". The marker spans carry no gesture.
                var specialList = new List<string>();
                if (oaShortModel.HasImage)
                {
                    specialList.Add("[图片]");
                }

                if (oaShortModel.HasLoc)
                {
                    specialList.Add("[位置]");
                }

                if (oaShortModel.HasVoice)
                {
                    specialList.Add("[声音]");
                }

                if (oaShortModel.HasVideo)
                {
                    specialList.Add("[视频]");
                }

                foreach (var item in specialList)
                {
                    var itemSpan = GetSpan(item, 14);
                    itemSpan.TextColor = (Color) Application.Current.Resources["SAPBlue"];
                    formattedString.Spans.Add(itemSpan);
                }
            }
            return formattedString;
        }

        /// <summary>
        /// Every caller in this class passes a size, so 17 applies only to new callers. Every span
        /// gets a line height of 1.4.
        /// </summary>
        static Span GetSpan(string text = "", int font = 17)
        {
            return new Span() {Text = text, FontSize = font, LineHeight = 1.4};
        }

        static List<SAPRichTextItemModel> CheckRegexValue(string matchString, SAPRichTextAssitentModel assitentModel,
            int offsetIndex = 0)
        {
            var cArray = new List<SAPRichTextItemModel>();
            var regexStr = assitentModel.RegexValue;
            // For mentions the pattern is the raw AtKey, so its characters keep their regex
            // meaning.
            foreach (Match match in Regex.Matches(matchString, regexStr))
            {
                SAPRichTextItemModel model = new SAPRichTextItemModel();
                model.Index = match.Index + offsetIndex;
                model.Length = match.Length;
                model.ItemType = assitentModel.ItemType;
                model.AssitantInfo = assitentModel.AssitantInfo;
                if (model.ItemType == SAPRichTextItemEnum.OAAT)
                {
                    // A mention's display text becomes "@Name " while Length keeps the matched
                    // source length, so the indexes stay in source-string coordinates.
                    model.StringValue = String.Format("@{0} ", ((AtModel) model.AssitantInfo).Name);
                }
                else
                {
                    model.StringValue = match.Value;
                }

                cArray.Add(model);
            }

            cArray.Sort((x, y) => { return x.Index - y.Index; });
            var startIndex = 0;
            List<SAPRichTextItemModel> tmparray = new List<SAPRichTextItemModel>();
            foreach (var item in cArray)
            {
                // Converts the absolute index back to a position within matchString, so the gap
                // can be cut with Substring.
                int nextIndex = item.Index - offsetIndex;
                if (startIndex < nextIndex)
                {
                    //获取一个普通文字
                    var plainItem = new SAPRichTextItemModel();
                    plainItem.Index = startIndex+offsetIndex;
                    plainItem.Length = nextIndex - startIndex;
                    plainItem.ItemType = SAPRichTextItemEnum.Nothing;
                    plainItem.StringValue = matchString.Substring(startIndex, plainItem.Length);
                    tmparray.Add(plainItem);
                }

                startIndex = nextIndex + item.Length;
            }

            // Keeps any text after the last match, or the whole string when nothing matched.
            if (startIndex < matchString.Length)
            {
                var lastOne = new SAPRichTextItemModel();
                lastOne.Index = startIndex + offsetIndex;
                lastOne.Length = matchString.Length - startIndex;
                lastOne.ItemType = SAPRichTextItemEnum.Nothing;
                lastOne.StringValue = matchString.Substring(startIndex, lastOne.Length);
                tmparray.Add(lastOne);
            }

            if (tmparray.Count > 0)
            {
                cArray.AddRange(tmparray);
            }
            
            // Match items and gap items do not overlap, so sorting the merged list by index
            // restores reading order.
            cArray.Sort((x, y) => { return x.Index - y.Index; });
            return cArray;
        }


        /// <summary>
        /// Runs one pattern pass. Items already typed by an earlier pass are copied through
        /// untouched, so a mention key inside a URL stays part of the link. Each plain item is
        /// searched with its own Index as the offset, so new items keep absolute positions.
        /// </summary>
        static List<SAPRichTextItemModel> DividRichTextInfo(List<SAPRichTextItemModel> cArray,
            SAPRichTextAssitentModel assitentModel)
        {
            var tmpParray = new List<SAPRichTextItemModel>();
            foreach (var item in cArray)
            {
                if (item.ItemType != SAPRichTextItemEnum.Nothing)
                {
                    tmpParray.Add(item);
                    continue;
                }

                var tmArray = CheckRegexValue(item.StringValue, assitentModel, item.Index);
                if (tmArray.Count > 0)
                {
                    tmpParray.AddRange(tmArray);
                }
            }

            tmpParray.Sort((x, y) => { return x.Index - y.Index; });

            return tmpParray;
        }

        /// <summary>
        /// Returns null for null or empty content, and every caller treats that as "keep the
        /// current text". Plain segments are black, or the SAPBlack resource when defaultColor is
        /// "SAPBlack". Typed segments are SAPBlue.
        /// </summary>
        public static FormattedString CombineRichTextInfo(string contentStr, List<AtModel> atList, int font = 16, String defaultColor = null)
        {
            if (string.IsNullOrEmpty(contentStr))
            {
                return null;
            }

            var matchString = contentStr;
            if (string.IsNullOrEmpty(matchString))
            {
                return null;
            }

            var arr = new List<SAPRichTextItemModel>();
            SAPRichTextItemModel model = new SAPRichTextItemModel();
            model.Index = 0;
            model.Length = matchString.Length;
            model.ItemType = SAPRichTextItemEnum.Nothing;
            model.StringValue = matchString;
            arr.Add(model);
            var assitentMArray = new List<SAPRichTextAssitentModel>();
            //定义web正则
            SAPRichTextAssitentModel webModel = new SAPRichTextAssitentModel();
            // Matches a scheme followed by "://", or text beginning with www, up to the next
            // whitespace.
            webModel.RegexValue =
                "((Https?|HTTPS?|https?|ftp|file)+://[^\\s]*)|(www.[^\\s]*)";
            webModel.ItemType = SAPRichTextItemEnum.Web;
            assitentMArray.Add(webModel);
            // Entries with an empty AtKey are skipped and never highlighted.
            if (atList != null && atList.Count > 0)
            {
                foreach (var item in atList)
                {
                    if (!string.IsNullOrEmpty(item.AtKey))
                    {
                        // This resolves the type in place on the caller's AtModel objects, so a
                        // later render of the same list skips this parsing.
                        if (item.AtType == UserRoleDeptType.None)
                        {
                            var tmpStr = item.AtKey;
                            var realStr = tmpStr.Split("_");
                            // For example, the key "a_2_57}" splits into three parts and becomes
                            // Role with AtValue "57". A middle part other than 1, 2 or 3 leaves
                            // the type None, but AtValue is still set.
                            if (realStr.Length == 3)
                            {
                                switch (realStr[1])
                                {
                                    case "1":
                                        item.AtType = UserRoleDeptType.User;
                                        break;
                                    case "2":
                                        item.AtType = UserRoleDeptType.Role;
                                        break;
                                    case "3":
                                        item.AtType = UserRoleDeptType.Dept;
                                        break;
                                }

                                item.AtValue = realStr[2].Replace("}", "");
                            }
                            else
                            {
                                item.AtType = UserRoleDeptType.None;
                            }
                        }

                        // Every key with text registers a mention pass, including keys whose type
                        // stays None.
                        var assitentModel = new SAPRichTextAssitentModel();
                        assitentModel.RegexValue = item.AtKey;
                        assitentModel.ItemType = SAPRichTextItemEnum.OAAT;
                        assitentModel.AssitantInfo = item;
                        assitentMArray.Add(assitentModel);
                    }
                }
            }

            System.Console.WriteLine("start");
            // Passes run in list order, web first and then mentions in At order, so text claimed
            // by an earlier pattern is never re-split by a later one.
            foreach (var aModel in assitentMArray)
            {
                var tmpArray = DividRichTextInfo(arr, aModel);
                arr.Clear();
                arr.AddRange(tmpArray);
            }

            var formattedString = new FormattedString();
            foreach (var item in arr)
            {
                if (item.ItemType == SAPRichTextItemEnum.Nothing)
                {
                    var span = GetSpan(item.StringValue, font);
                    if (string.IsNullOrEmpty(defaultColor))
                    {
                        span.TextColor = Color.Black;
                    }
                    else
                    {
                        // Any defaultColor other than "SAPBlack" also falls back to Color.Black.
                        if (defaultColor == "SAPBlack")
                        {
                            span.TextColor = (Color) Application.Current.Resources["SAPBlack"];
                        }
                        else
                        {
                            span.TextColor = Color.Black;
                        }
                    }
                    formattedString.Spans.Add(span);
                }
                else
                {
                    var span = GetSpan(item.StringValue, font);
                    span.TextColor = (Color) Application.Current.Resources["SAPBlue"];
                    AddTapGestrureOnSpan(span, item);
                    formattedString.Spans.Add(span);
                }
            }

            return formattedString;
        }

        /// <summary>
        /// Only mention items get a recognizer. Its command is RichLabelTapCommand on the first
        /// ancestor whose BindingContext is a SAPCallBackBaseModel, and its parameter is the
        /// AtModel. Link spans stay without a gesture.
        /// </summary>
        static void AddTapGestrureOnSpan(Span span, SAPRichTextItemModel showModel)
        {
            if (showModel.ItemType == SAPRichTextItemEnum.OAAT)
            {
                var tapGestrue = new TapGestureRecognizer();
                Binding d = new Binding();
                d.Path = "RichLabelTapCommand";
                d.Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                    typeof(SAPCallBackBaseModel), 1);
                tapGestrue.CommandParameter = showModel.AssitantInfo;
               
                tapGestrue.SetBinding(TapGestureRecognizer.CommandProperty ,d);
                span.GestureRecognizers.Add(tapGestrue);
            }
        }

        /// <summary>
        /// Uses the same ancestor lookup as AddTapGestrureOnSpan, but takes any command path and
        /// parameter. It is used for the weekly counts and the short-comment cell tap.
        /// </summary>
        static void AddAssignTapGesture(Span span, string pathName, object commandParameter)
        {
            var tapGestrue = new TapGestureRecognizer();

            Binding d = new Binding();
            d.Path = pathName;
            d.Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                typeof(SAPCallBackBaseModel), 1);
            tapGestrue.CommandParameter = commandParameter;
            
            tapGestrue.SetBinding(TapGestureRecognizer.CommandProperty ,d);
            span.GestureRecognizers.Add(tapGestrue);
        }

        /// <summary>
        /// The recognizer added here only writes to the console. Callers that need a real action,
        /// such as AddSpanTapWithUserInfo, add a second recognizer.
        /// </summary>
        static Span CreateShortSpan(string tValue, int font = 16)
        {
            var nSpan = GetSpan(tValue, font);
            nSpan.TextColor = (Color)Application.Current.Resources["SAPBlue"];
            nSpan.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    System.Console.WriteLine("TapGestureRecognizer");
                }),
                
            });
            return nSpan;
        }

        //定义宽度
        private int _assignWidth;
        /// <summary>
        /// Captured in the constructor and read only by the short-comment handler, to tell whether
        /// FontSize was changed afterwards.
        /// </summary>
        private int defaultFontSize;
        

        /// <summary>
        /// Write-only. A nonzero offset sets AssignWidth to the device width minus the offset, so
        /// 375 minus 30 gives 345. An offset of 0 is ignored.
        /// </summary>
        public int AssignWidthOffset
        {
            set
            {
                if (value != 0)
                {
                    AssignWidth = EnvironmentService.DeviceWidth - value;
                }
            }
        }
        public int  AssignWidth
        {
            get => _assignWidth;
            // Any value is stored, but only a positive one becomes WidthRequest. A zero or
            // negative width leaves the current request unchanged.
            set
            {
                _assignWidth = value;
                if (value > 0)
                {
                    WidthRequest = value;
                }
            }
        }
        
        public RichTextLabelEX()
        {
            // Reads FontSize before any bound or XAML value is applied, so it holds the control's
            // default size.
            defaultFontSize = (int)FontSize;
        }
    }

    /// <summary>
    /// One rendered segment. Index is its absolute position in the source string. For mentions,
    /// Length is the source match length, not the length of StringValue.
    /// </summary>
    public class SAPRichTextItemModel
    {
        //开始渲染位置
        public int Index { get; set; }

        //文本长度
        public int Length { get; set; }

        //文本
        public string StringValue { get; set; }

        //类型
        public SAPRichTextItemEnum ItemType { get; set; }

        //附加内容
        public object AssitantInfo { get; set; }
    }

    /// <summary>
    /// One regex pass. Its ItemType and AssitantInfo are copied onto every item the pattern
    /// matches.
    /// </summary>
    public class SAPRichTextAssitentModel
    {
        //正则内容
        public string RegexValue { get; set; }

        //类型
        public SAPRichTextItemEnum ItemType { get; set; }

        //附加内容
        public object AssitantInfo { get; set; }
    }
    
}
