/*
 * Binding converter for rows of the message home list. The converter parameter picks which
 * property of a MessageGroupTitleListItemModel to expose: "MessageCount" gives a bool for whether
 * there are unread messages, "MessageCountStr" gives the unread count as text, and "MessageTime"
 * gives a chat-style time label. An unknown key or a value of another type yields null, or false
 * when the target is bool.
 */
using System;
using System.Globalization;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.EntityModel.Business.Message.ApiData;
using TORNERIA.DataUtils.Utils;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Converter
{
    public class MessageHomeConverter : IValueConverter
    {
        #region IValueConverter implementation

        /// <summary>
        /// 处理类型转换
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        /// <param name="culture">Culture.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string keyName = "";
            if (parameter is string keyValue)
            {
                keyName = keyValue;
            }

            object convertValue = null;
            if (value is MessageGroupTitleListItemModel messageGroup)
            {
                switch (keyName)
                {
                    case "MessageCount":
                        // True for any positive unread count. Zero or a negative count gives
                        // false, which can drive a badge's visibility.
                        if (messageGroup.UnReadMsgNum > 0)
                            convertValue = true;
                        else
                            convertValue = false;
                        break;
                    case "MessageCountStr":
                        convertValue = messageGroup.UnReadMsgNum.ToString() ?? "";
                        break;
                    case "MessageTime":
                        convertValue = "";
                        // Without message text the label stays empty. Otherwise the timestamp is
                        // turned into a DateTime by UnixTimestampToDateTime and formatted by
                        // TimeTypeHelper.ChangeTimeToWeChatFormat.
                        if (messageGroup.MsgText != null)
                        {
                            convertValue = TimeTypeHelper.ChangeTimeToWeChatFormat(messageGroup.MsgTimeMS.UnixTimestampToDateTime());
                        }
                        break;
                }
            }


            // Gives bool targets a real false instead of null when no case matched.
            if (convertValue == null && targetType == typeof(bool))
                return false;

            return convertValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }


        #endregion
    }
}
