/*
 * Turns Tencent IM SDK Java callbacks into calls on one C# Action<TIMMessageModel>, so shared code
 * gets each event as a TIMMessageModel tagged with a TIMSDKEnum type. Each of the three listener
 * classes keeps an optional delegate given to its constructor. With the parameterless constructor
 * that delegate stays null, and events are silently dropped. New messages become a list of
 * MessagePushModel built from custom-element JSON. Status changes and call results become models
 * that carry only a type, or a type plus an error code and text.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Com.Tencent.Imsdk;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Message;
using Java.Lang;

namespace TORNERIA.Mobile.Droid.Service
{
    public class ITIMMessageListenerNew : Java.Lang.Object, ITIMMessageListener
    {
        private Action<TIMMessageModel> action;

        public ITIMMessageListenerNew()
        {
        }
        public ITIMMessageListenerNew(Action<TIMMessageModel> transAction)
        {
            this.action = transAction;
        }

        /// <summary>
        /// Only the first element of each message is read, so a message whose first element is not
        /// a TIMCustomElem is skipped even if later elements are custom. The custom payload bytes
        /// are read as UTF-8 JSON, parsed into a dictionary and wrapped in a MessagePushModel.
        /// </summary>
        public bool OnNewMessages(IList<TIMMessage> p0)
        {
            if (p0 != null)
            {
                List<MessagePushModel> messageList = new List<MessagePushModel>();
                foreach (var item in p0)
                {
                    var message = item as TIMMessage;
                    if (message != null)
                    {
                        TIMElem tIMElem = message.GetElement(0);
                        var timCustomElem = tIMElem as TIMCustomElem;
                        if (timCustomElem != null)
                        {
                            var data = timCustomElem.GetData();
                            var customerElemJson = new Java.Lang.String(data, "UTF-8");

                            // A null string becomes empty here, so deserialization always receives
                            // a non-null string.
                            var str = customerElemJson?.ToString() ?? "";

                            var dic = JsonHelper.Deserialize<Dictionary<string, object>>(str, false);
                            Console.WriteLine(dic);
                            MessagePushModel messageModel = new MessagePushModel(dic);
                            messageList.Add(messageModel);
                        }
                    }
                }
                // The delegate fires at most once per batch, and only when at least one custom
                // message was parsed. A batch of only text messages raises no event.
                if (messageList.Count > 0)
                {
                    TIMMessageModel model = new TIMMessageModel()
                    {
                        Type = TIMSDKEnum.OnMessagesChanged,
                        MessageInfo = messageList,
                    };
                    action?.Invoke(model);
                }
            }
            // False is returned in every case, whether or not anything was parsed or delivered.
            return false;
        }
    }
    public class ITIMUserStatusListenerNew : Java.Lang.Object, ITIMUserStatusListener
    {
        private Action<TIMMessageModel> action;
        public ITIMUserStatusListenerNew() { }
        public ITIMUserStatusListenerNew(Action<TIMMessageModel> transAction)
        {
            this.action = transAction;
        }
        /// <summary>
        /// Both status events carry only their type, with no code or content.
        /// </summary>
        public void OnForceOffline()
        {
            TIMMessageModel model = new TIMMessageModel()
            {
                Type = TIMSDKEnum.OnForceOffline
            };
            action?.Invoke(model);
        }

        public void OnUserSigExpired()
        {
            TIMMessageModel model = new TIMMessageModel()
            {
                Type = TIMSDKEnum.OnUserSigExpired
            };
            action?.Invoke(model);
        }
    }
    public class ITIMCallBackNew : Java.Lang.Object, ITIMCallBack
    {
        private Action<TIMMessageModel> action;

        public ITIMCallBackNew()
        { }

        public ITIMCallBackNew(Action<TIMMessageModel> transAction)
        {
            this.action = transAction;
        }
        /// <summary>
        /// The SDK's error code and message text are copied into Code and Content.
        /// </summary>
        public void OnError(int p0, string p1)
        {
            TIMMessageModel model = new TIMMessageModel()
            {
                Type = TIMSDKEnum.OnError,
                Code = p0,
                Content = p1
            };
            action?.Invoke(model);
        }

        /// <summary>
        /// The success model is built only when a delegate exists.
        /// </summary>
        public void OnSuccess()
        {
            if (action != null)
            {
                TIMMessageModel model = new TIMMessageModel()
                {
                    Type = TIMSDKEnum.OnSuccess
                };
                action?.Invoke(model);
            }
        }
    }
}
