/*
 * Turns an OACellModel into the value one bound view property needs, and the binding's
 * ConverterParameter string picks which value that is. Convert reads the key and fills one of four
 * local results: a visibility flag, a text or image-file name, a height number, or an object
 * carried in the thickness slot. It then returns one of them according to the binding's
 * targetType. Heights come from attachment counts times fixed row sizes or from the screen width,
 * and time labels come from TimeTypeHelper. ConvertBack hands the value back unchanged.
 */
using System;
using System.Globalization;

using Xamarin.Forms;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Models.OA;

using Xamarin.Essentials;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.EntityModel.Enums.Common;

namespace TORNERIA.Mobile.Core.Converter  
{
	 /// <summary>
	 /// Holds no fields, so a single instance can serve any number of bindings.
	 /// </summary>
	 public class OABillContentValueConverter: IValueConverter
	 {
        #region IValueConverter implementation

        /// <summary>
        /// A key that matches no case leaves every result at its default. A Boolean target then
        /// gets true, a string or ImageSource target gets null, and a float or double target gets
        /// 0.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Each key sets only one of these outputs. The return value is then chosen by
            // targetType, except that a non-null thickness always wins.
            Boolean isVisiable = true;
            String titleText = null;
            float heightFloat = 0;
            object thickness = null;

            // Hard cast with no check, so a null value reaches the switch and any case that reads
            // cellModel throws.
            OACellModel cellModel = (OACellModel)value;
            // A non-string parameter throws InvalidCastException here. A null parameter matches no
            // case and falls through to the default results.
            string keyName = (string)parameter;

            switch (keyName)
            {

                #region OAHead_
                // Unconditional, so this button is hidden for every model.
                case "OAHead_IKonwBtn_IsVisible":
                    //"知道了"按钮是否显示
                    isVisiable = false;
                    break;
                // Only SealApply and ApplyForInstaUsing orders keep the default true. Every other
                // order type hides the image.
                case "OAHead_Approval_stausImage_IsVisible":
                    if (cellModel.OrderType == OAOrderType.SealApply ||
                        cellModel.OrderType == OAOrderType.ApplyForInstaUsing)
                    {
                        //用印申请的单子显示已经审批结束的字样
                    }
                    else
                    {
                        isVisiable = false;
                    }
                    break;
                case "OAHead_TimeLabel":
                    // This check runs before cellModel is read, so a null model gives a null label
                    // instead of an exception.
                    if (value == null)
                        break;
                    // This cast throws if CreateDate is not a DateTimeOffset.
                    DateTimeOffset createTime = (DateTimeOffset)cellModel.CreateDate;
                    string deviceName = cellModel.DeviceName;

                    // The device name follows "来自" only when it is non-empty. For example, a
                    // relative time of "3小时前" becomes "3小时前来自" followed by the device name.
                    titleText = TimeTypeHelper.ChangeTimeToOASpecialFormat(createTime);
                    if (!string.IsNullOrEmpty(cellModel.DeviceName))
                    {
                        titleText = string.Format("{0}{1}{2}", titleText, "来自", deviceName);
                    }

                    break;
                case "OAHead_TimeStausImage_Source":
                    //显示时间的状态图片
                    var createRealTime = TimeTypeHelper.ChangeTimeToDate(cellModel.CreateDate);
                    var nowTime = DateTime.Now;
                    var timeSpan = nowTime.Subtract(createRealTime);

                    // Uses whole elapsed days, not calendar days. Something created 23 hours ago,
                    // at 23:00 yesterday, still gets the "today" icon.
                    if (timeSpan.Days == 0)
                    {
                        //别的端的“今天”，标签的图片是这个
                        titleText = "icon_oa_today.png";
                    }
                    else if (timeSpan.Days == 1)
                    {
                        //别的端的“昨天”，标签的图片是这个
                        titleText = "icon_oa_yestoday.png";
                    }
                    else
                    {
                        // Older or further-future items get an empty name rather than null.
                        titleText = "";
                    }
                    break;

                #endregion

                #region 附件-位置附件
                case "OAAddress_IsVisible":
                    //位置附件的之父是否可见
                    isVisiable = cellModel.AddressAttachments.Count > 0;
                    break;
                case "OAAddress_Address":
                    //位置附件的文字
                    if (cellModel.AddressAttachments.Count <= 0)
                        break;

                    // Only the first address attachment is shown. With none, titleText stays null.
                    titleText = cellModel.AddressAttachments[0].Content;
                    break;
                #endregion

                #region 附件-语音附件
                case "OAVoice_IsVisible":
                    //语音附件的之父是否可见
                    isVisiable = cellModel.VoiceAttachments.Count > 0;
                    break;
                case "OAVoice_VoiceTime":
                    //语音附件的时长
                    if (cellModel.VoiceAttachments.Count <= 0)
                        break;

                    // Only the first voice attachment is read. Its PlayTime gets a trailing
                    // double-quote mark, so 15 becomes 15".
                    var voiceAttrachment = cellModel.VoiceAttachments[0];
                    titleText = $"{voiceAttrachment.PlayTime.ToString()}\"";
                    break;

                #endregion

                #region 附件-单张图片附件
                case "OAOneImage_Source":
                    //单张图片的地址
                    if (cellModel.ImageAttachments.Count > 0)
                    {
                        // An image source travels in the thickness slot because that slot is
                        // returned regardless of target type.
                        thickness = cellModel.ImageAttachments[0];
                    }
                    else
                    {
                        // With no image the slot stays null, so the final return falls through to
                        // the targetType checks. A string or ImageSource binding then receives the
                        // null titleText.
                        thickness = null;
                    }
                    break;
                case "OAOneImage_IsVisible":
                    //单张图片附件的之父是否可见
                    isVisiable = cellModel.ImageAttachments.Count == 1;
                    break;
                case "OAMoreImage_IsVisible":
                    //多张图片附件的之父是否可见
                    isVisiable = cellModel.ImageAttachments.Count > 1;
                    break;
                case "OAMoreImage_CollectionHigh":
                    {
                        //多张图片CollectionView的高度，每个cell要适配图片
                        var nowDisPlay = DeviceDisplay.MainDisplayInfo;
                        // The width in device units, minus 26 for margins and 6 for gaps, divided
                        // into three columns. For example, 1080 px at density 3 gives (360 − 32) /
                        // 3 = 109.
                        var imgaeWidth = (int)((nowDisPlay.Width / (nowDisPlay.Density == 0 ? 1 : nowDisPlay.Density) - 26 - 6) / 3);
                        // Ceiling division. Seven images give three rows, so the height is 109 × 3
                        // + 3 × 6 = 345.
                        var rowCount = cellModel.ImageAttachments.Count / 3 + (cellModel.ImageAttachments.Count % 3 > 0 ? 1 : 0);
                        // With zero images rowCount is 0, so the height is 0.
                        heightFloat = imgaeWidth * rowCount + rowCount * 6;
                    }

                    break;
                case "OAMoreImage_CollectionImageWidth":
                    //多张图片CollectionView的Cell宽度
                    var nowDispaly = DeviceDisplay.MainDisplayInfo;
                    // Uses the same formula as OAMoreImage_CollectionHigh, so the cell width
                    // matches the row height used there. The value is truncated to an int before
                    // it is stored as a float.
                    heightFloat = (int)((nowDispaly.Width / (nowDispaly.Density == 0 ? 1 : nowDispaly.Density) - 26 - 6) / 3);
                    break;

                #endregion

                #region 附件-文件附件
                case "OAFile_IsVisible":
                    isVisiable = cellModel.FileAttachments.Count > 0;
                    break;
                case "OAFile_CollectionViewHeight":
                    //文件CollectionView的高度，每个cell未51
                    heightFloat = 51 * cellModel.FileAttachments.Count;
                    break;
                #endregion

                #region 附件-项目附件
                case "OAProject_IsVisible":
                    isVisiable = cellModel.ProjectAttachments.Count > 0;
                    break;
                case "OAProject_CollectionViewHeight":
                    //项目CollectionView的高度，每个cell未30,项目附件
                    heightFloat = 30 * cellModel.ProjectAttachments.Count;
                    break;
                case "OAProject_Icon":
                    // Any AMediaType other than Project, Contact or Partner leaves titleText null,
                    // so no icon name is returned.
                    if (cellModel.AMediaType == IMMediaType.Project)
                    {
                        titleText = ("icon_oa_display_project.png");
                    }
                    else if (cellModel.AMediaType == IMMediaType.Contact)
                    {
                        titleText = ("contact_icon.png");
                    }
                    else if (cellModel.AMediaType == IMMediaType.Partner)
                    {
                        titleText = ("yewuhuoban.png");
                    }
                    break;
                case "OAProject_Title":
                    if (cellModel.AMediaType == IMMediaType.Project)
                    {
                        // The count comes from the list that matches AMediaType. For example,
                        // three project attachments give "关联项目(3)：".
                        titleText = ($"关联项目({cellModel.ProjectAttachments.Count})：");
                    }
                    else if (cellModel.AMediaType == IMMediaType.Contact)
                    {
                        titleText = ($"关联联系人({cellModel.ContactAttachments.Count})：");
                    }
                    else if (cellModel.AMediaType == IMMediaType.Partner)
                    {
                        titleText = ($"关联业务伙伴({cellModel.PartnerAttachments.Count})：");
                    }
                    break;
                case "OAProject_CellMargin":
                    {
                        Boolean isLastRow = false;
                        if (cellModel.AMediaType == IMMediaType.Project)
                        {
                            // The last row gets a 10-unit bottom margin. The list is picked by
                            // AMediaType, and any other type gets no bottom margin.
                            isLastRow = (cellModel.ProjectAttachments.Count - 1) == cellModel.AttachmentIndex;
                        }
                        else if (cellModel.AMediaType == IMMediaType.Contact)
                        {
                            isLastRow = (cellModel.ContactAttachments.Count - 1) == cellModel.AttachmentIndex;
                        }
                        else if (cellModel.AMediaType == IMMediaType.Partner)
                        {
                            isLastRow = (cellModel.PartnerAttachments.Count - 1) == cellModel.AttachmentIndex;
                        }


                        // Thickness order is left, top, right, bottom, so only the bottom value
                        // changes. An empty list gives Count − 1 = −1, which matches only an index
                        // of −1.
                        thickness = isLastRow ? new Thickness(13, 0, 13, 10) : new Thickness(13, 0, 13, 0);
                    }
                    break;
                #endregion

                #region 附件-短评附件
                case "OAShortComment_CellMargin":
                    {
                        Boolean isLastRow = false;

                        // Same last-row rule as the project cells, applied to ShortCommentIndex.
                        // Any other row gets a zero bottom margin.
                        isLastRow = (cellModel.ShortComments.Count - 1) == cellModel.ShortCommentIndex;

                        thickness = isLastRow ? new Thickness(13, 0, 13, 10) : new Thickness(13, 0, 13, 0);
                    }
                    break;

                #endregion

                #region 附件-联系人附件
                case "OAContact_IsVisible":
                    isVisiable = cellModel.ContactAttachments.Count > 0;
                    break;
                case "OAContact_CollectionViewHeight":
                    //联系人附件CollectionView的高度，每个cell未30
                    heightFloat = 30 * cellModel.ContactAttachments.Count;
                    break;
                case "OAContact_Title":
                    //联系人附件的标题
                    titleText = ($"关联联系人({cellModel.ContactAttachments.Count})");
                    break;

                #endregion

                #region 附件-业务伙伴附件
                case "OAPartner_IsVisible":
                    isVisiable = cellModel.PartnerAttachments.Count > 0;
                    break;
                case "OAPartner_CollectionViewHeight":
                    //业务伙伴附件CollectionView的高度，每个cell未30
                    heightFloat = 30 * cellModel.PartnerAttachments.Count;
                    break;
                case "OAPartner_Title":
                    //业务伙伴附件的标题
                    titleText = ($"关联业务伙伴({cellModel.PartnerAttachments.Count})");

                    break;
                #endregion



                #region 业务-详情-底部Foot设置

                case "OAFoot_PraiseContent":
                    //点赞按钮
                    int praiseCount = cellModel.PraiseCount;
                    // A count of zero shows the "点赞" label in place of the number 0.
                    titleText = praiseCount == 0 ? "点赞" : praiseCount.ToString();
                    break;
                case "OAFoot_PraiseBtn_Source":
                    //点赞按钮的图片
                    titleText = cellModel.MePraise ? "icon_oa_footer_praise_sel.png" : "icon_oa_footer_praise_normal.png";
                    break;
                case "OAFoot_CommentCount":
                    //评论按钮
                    titleText = (cellModel.ReplyCount <= 0 ? "评论" : cellModel.ReplyCount.ToString() ?? "");
                    break;

                #endregion

                #region 业务-详情-点赞CollectionViewCell设置

                case "OAPrasieCell_IsVisible":
                    isVisiable = cellModel.Praises.Count > 0;
                    break;
                case "OAPrasieCell_PrasieCount":
                    //点赞人数
                    titleText = $"({cellModel.Praises.Count})";
                    break;
                #endregion

                #region 业务-详情-短评CollectionViewCell设置

                case "OAShortComment_IsVisible":
                    isVisiable = cellModel.ShortComments.Count > 0;
                    break;
                case "OAShortComment_CollectionViewHeight":
                    //短评里面有图片，而且图片是Image，image不知道图片大小，没法做动态高度，只能程序写死高度
                    heightFloat = 30 * cellModel.ShortComments.Count;
                    break;
                #endregion
            }

            // Returned before the targetType check, so keys that set thickness ignore the
            // binding's type.
            if (thickness != null)
            {
                return thickness;
            }
            else if (targetType == typeof(Boolean))
            {
                return isVisiable;
            }
            else if (targetType == typeof(string) || targetType == typeof(ImageSource))
            {
                return titleText;
            }
            else if (targetType == typeof(float) || targetType == typeof(double))
            {
                // The result is always a boxed float, even when the target type is double.
                return heightFloat;
            }

            // Any other target type, such as Thickness or Color, gets null unless a key set the
            // thickness slot.
            return null;
        }

        /// <summary>
        /// Two-way bindings write the view's value back as it is, with no reverse mapping.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        #endregion
    }
}
