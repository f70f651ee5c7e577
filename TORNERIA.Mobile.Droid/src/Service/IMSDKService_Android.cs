/*
 * Wraps the Tencent IM SDK for Android, covering login, event forwarding, vendor offline push and
 * logout. Login first runs TimConfig, which initialises the SDK and attaches an SDK listener and a
 * simple-message listener; both forward events to the caller's callback. Login then sends the
 * login request. A successful login is not forwarded; it sets up offline push for the device's
 * manufacturer, uploading a vendor token or registration ID through UploadVendorToken. LoginOut
 * removes the receivers, logs out, removes the listeners and shuts the SDK down, in that order.
 * The adapter classes at the end turn SDK callbacks into TIMMessageModel values tagged with a
 * TIMSDKEnum type.
 */
using Android.App;
using Android.Content;
using Com.Tencent.Imsdk.V2;
using Com.Tencent.Imsdk;
using Com.Vivo.Push;
using Com.Xiaomi.Mipush.Sdk;
using TORNERIA.Mobile.Core.Services.Message;
using System;
using TORNERIA.Mobile.Core.Models.Message;
using TORNERIA.Mobile.Core.Models.Enums;
using Android.OS;
using System.Collections.Generic;
using TORNERIA.DataUtils.Helper;
using System.Linq;
using Java.Lang;
using Xamarin.Forms;
using Byte = System.Byte;
using TORNERIA.Mobile.Droid.Vivo;

namespace TORNERIA.Mobile.Droid.Service
{
    public class IMSDKService_Android : IMSDKService
    {
        private const int SdkAppId = 0;

        /// <summary>
        /// Receivers and listeners are kept in fields so LoginOut can unregister the same
        /// instances.
        /// </summary>
        PushMessageReceiverImpl receiver;
        MiPushMessageReceiver mipushReceiver;
        V2TIMSDKListenerNew sdkListener;
        V2TIMSimpleMsgListenerNew simpleListener;
        /// <summary>
        /// Uses the current activity as the SDK's context.
        /// </summary>
        public void InitSDK(int sdkAPP)
        {
            Activity mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            //设置初始化配置
            V2TIMSDKConfig config = new V2TIMSDKConfig();
            //log未打开/log关键信息/log全量打开
            config.LogLevel = 4;
            //初始化 SDK
            V2TIMManager.Instance.InitSDK(mActivity, SdkAppId, config);
        }

        /// <summary>
        /// Every listener event and any login error reach callBack; login success does not, because
        /// it only triggers offline push setup.
        /// </summary>
        public void Login(string userSign, string imSig, string accountType, Action<object> callBack)
        {
            // TimConfig runs before Login so the SDK is initialised and its listeners are attached
            // before the login request is sent.
            TimConfig(t =>
            {
                if (callBack != null)
                {
                    callBack(t);
                }
            });
            V2TIMManager.Instance.Login(userSign, imSig, new IV2TIMCallbackNew(t =>
            {
                if (t != null)
                {
                    // IV2TIMCallbackNew only ever passes a TIMMessageModel, so this cast holds.
                    var model = (TIMMessageModel)t;
                    if (model.Type == TIMSDKEnum.CallBack_Success)
                    {
                        SetTIMOfflinePush();
                        return;
                    }
                    if (callBack != null)
                    {
                        callBack(t);
                    }
                }
            }));
        }

        public void UpdateMessageCount(int messageCount)
        {
            // Stores the count on the shared activity manager singleton; nothing else happens
            // here.
            CurActivityManager.GetInstance().MessageCount = messageCount;
        }

        /// <summary>
        /// Each call re-initialises the SDK and creates new listener instances, replacing the ones
        /// held in the fields.
        /// </summary>
        private void TimConfig(Action<TIMMessageModel> action)
        {
            InitSDK(SdkAppId);
            sdkListener = new V2TIMSDKListenerNew(t =>
            {
                if (action != null)
                {
                    action(t);
                }
            });
            V2TIMManager.Instance.AddIMSDKListener(sdkListener);
            simpleListener = new V2TIMSimpleMsgListenerNew(t =>
            {
                if (action != null)
                {
                    action(t);
                }
            });
            V2TIMManager.Instance.AddSimpleMsgListener(simpleListener);
        }


        /// <summary>
        /// 预留TIM离线推送各大厂商推送ID，当前用户手机型号
        /// </summary>
        private void SetTIMOfflinePush()
        {
            var curActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            // The lower-cased manufacturer picks the push vendor by substring; for example
            // 'Xiaomi' becomes 'xiaomi'.
            var mModel = Build.Manufacturer.ToLower();

            // 小米服务
            if (mModel.Contains("xiaomi") && ShouldMiInit())
            {
                // Xiaomi push is set up only in the main process; this branch returns, and it
                // uploads no token.
                mipushReceiver = new MiPushMessageReceiver();
                curActivity.ApplicationContext.RegisterReceiver(mipushReceiver, new Android.Content.IntentFilter("com.xiaomi.mipush.RECEIVE_MESSAGE"));
                MiPushClient.RegisterPush(curActivity, "YOUR_MIPUSH_APP_ID", "YOUR_MIPUSH_APP_KEY");
                return;
            }

            // 华为服务
            if (mModel.Contains("huawei"))
            {
                // Huawei and OPPO tokens are read from per-vendor shared preferences under the key
                // TOKEN; a missing or empty token skips the upload.
                ISharedPreferences pShared = curActivity.GetSharedPreferences("HUAWEI", FileCreationMode.Private);
                var token = pShared.GetString("TOKEN", "");
                if (!string.IsNullOrEmpty(token))
                {
                    UploadVendorToken(14516L, token);
                }
            }
            else if (mModel.Contains("oppo"))
            {
                ISharedPreferences pShared = curActivity.GetSharedPreferences("OPPO", FileCreationMode.Private);
                var token = pShared.GetString("TOKEN", "");
                if (!string.IsNullOrEmpty(token))
                {
                    UploadVendorToken(14517L, token);
                }
            }
            else if (mModel.Contains("vivo"))
            {
                receiver = new PushMessageReceiverImpl();
                curActivity.ApplicationContext.RegisterReceiver(receiver, new Android.Content.IntentFilter("com.vivo.pushclient.action.RECEIVE"));
                // Vivo's registration ID is read only after TurnOnPush reports status 1, and it is
                // uploaded only when non-empty.
                PushClient.GetInstance(curActivity.ApplicationContext).TurnOnPush(new VIVOPushActionListener(t =>
                {
                    if (t == 1)
                    {
                        var regId = PushClient.GetInstance(curActivity.ApplicationContext).RegId;
                        if (!string.IsNullOrEmpty(regId))
                        {
                            UploadVendorToken(14518L, regId);
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// 根据手机厂商去TIM后台上传厂商token
        /// </summary>
        /// <param name="businessID"></param>
        /// <param name="pToken"></param>
        private void UploadVendorToken(long businessID, string pToken)
        {
            // Binds the vendor's business ID to the device token in the SDK; the outcome is only
            // written to the console.
            V2TIMOfflinePushConfig config = null;
            config = new V2TIMOfflinePushConfig(businessID, pToken);
            V2TIMManager.OfflinePushManager.SetOfflinePushConfig(config, new IV2TIMCallbackNew(t =>
            {
                if (t != null)
                {
                    var model = (TIMMessageModel)t;
                    if (model.Type == TIMSDKEnum.CallBack_Success)
                    {
                        System.Console.WriteLine("设置推送成功");
                        return;
                    }
                    System.Console.WriteLine("设置推送失败");
                }
            }));
        }

        /// <summary>
        /// Returns true only when a running process has this process's PID and is named exactly
        /// after the package. That is the app's main process, as opposed to a secondary process
        /// whose name carries a ':' suffix.
        /// </summary>
        private bool ShouldMiInit()
        {
            var activity = CurActivityManager.GetInstance().GetCurrentActivity();
            ActivityManager am = (ActivityManager)activity.GetSystemService(Android.Content.Context.ActivityService);
            string packageName = activity.PackageName;
            int myPid = Android.OS.Process.MyPid();
            bool mainProcess = false;
            // 锁定当前进程
            foreach (ActivityManager.RunningAppProcessInfo processInfo in am.RunningAppProcesses)
            {
                if (processInfo.Pid == myPid && packageName == processInfo.ProcessName)
                {
                    mainProcess = true;
                    break;
                }
            }
            return mainProcess;
        }

        /// <summary>
        /// 退出登录,移除注册的接口
        /// </summary>
        public void LoginOut()
        {
            var curActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            // Receivers are registered and unregistered on the application context, so the current
            // activity need not be the one that registered them.
            if (receiver != null)
            {
                // Fields are cleared after unregistering so a second LoginOut does not unregister
                // the same receiver twice.
                curActivity.ApplicationContext.UnregisterReceiver(receiver);
                receiver = null;
            }
            if (mipushReceiver != null)
            {
                curActivity.ApplicationContext.UnregisterReceiver(mipushReceiver);
                mipushReceiver = null;
            }

            // Logout, listener removal and SDK shutdown run in this order; any exception from
            // these steps is swallowed so it does not reach the caller.
            try
            {
                // The logout callback ignores its result.
                V2TIMManager.Instance.Logout(new IV2TIMCallbackNew(t =>
                {

                }));
                if (sdkListener != null)
                {
                    V2TIMManager.Instance.RemoveIMSDKListener(sdkListener);
                }

                if (simpleListener != null)
                {
                    V2TIMManager.Instance.RemoveSimpleMsgListener(simpleListener);
                }
                V2TIMManager.Instance.UnInitSDK();
            }
            catch (System.Exception)
            {

            }
        }
    }

    /// <summary>
    /// Forwards only the forced-offline and expired-UserSig events; connection events are ignored.
    /// </summary>
    public class V2TIMSDKListenerNew : V2TIMSDKListener
    {
        Action<TIMMessageModel> action;
        /// <summary>
        /// Without an action, every event is dropped.
        /// </summary>
        public V2TIMSDKListenerNew()
        {
        }
        public V2TIMSDKListenerNew(Action<TIMMessageModel> transAction)
        {
            action = transAction;
        }

        public override void OnConnectFailed(int code, string err)
        {

        }

        public override void OnConnectSuccess()
        {
        }

        public override void OnConnecting()
        {

        }

        public override void OnKickedOffline()
        {
            var model = new TIMMessageModel()
            {
                Type = Core.Models.Enums.TIMSDKEnum.Force_Offline
            };

            if (action != null)
            {
                action(model);
            }
        }

        public override void OnUserSigExpired()
        {
            var model = new TIMMessageModel()
            {
                Type = Core.Models.Enums.TIMSDKEnum.UserSig_Expired
            };
            if (action != null)
            {
                action(model);
            }
        }
    }

    public class V2TIMSimpleMsgListenerNew : V2TIMSimpleMsgListener
    {

        Action<TIMMessageModel> action;
        public V2TIMSimpleMsgListenerNew()
        {
        }
        public V2TIMSimpleMsgListenerNew(Action<TIMMessageModel> t)
        {
            action = t;
        }
        /// <summary>
        /// Decodes the custom payload as UTF-8 JSON into a single MessagePushModel; null data still
        /// reports Recive_Message, with an empty list.
        /// </summary>
        public override void OnRecvC2CCustomMessage(string msgID, V2TIMUserInfo sender, byte[] customData)
        {
            var pushlist = new List<MessagePushModel>();
            if (customData != null)
            {
                Java.Lang.String reloadTest = new Java.Lang.String(customData, "UTF-8");
                var msg = reloadTest?.ToString() ?? "";
                if (msg != null)
                {
                    var model = JsonHelper.Deserialize<MessagePushModel>(msg);
                    pushlist.Add(model);
                }
            }

            var timMessageModel = new TIMMessageModel()
            {
                Type = TIMSDKEnum.Recive_Message,
                MessageInfo = pushlist
            };
            if (action != null)
            {
                action(timMessageModel);
            }
        }


        /// <summary>
        /// Text messages report Recive_Message with an empty list; the text itself is not passed
        /// on.
        /// </summary>
        public override void OnRecvC2CTextMessage(string msgID, V2TIMUserInfo info, string text)
        {
            var pushlist = new List<MessagePushModel>();

            var timMessageModel = new TIMMessageModel()
            {
                Type = TIMSDKEnum.Recive_Message,
                MessageInfo = pushlist
            };

            if (action != null)
            {
                action(timMessageModel);
            }
        }

        public override void OnRecvGroupTextMessage(string msgID, string groupID, V2TIMGroupMemberInfo info, string text)
        {
        }
    }

    /// <summary>
    /// Adapts IV2TIMCallback to a delegate. Every error is reported as Login_Failed with the SDK
    /// code and message, whichever call it came from, and success is reported as CallBack_Success.
    /// </summary>
    public class IV2TIMCallbackNew : Java.Lang.Object, IV2TIMCallback
    {
        Action<TIMMessageModel> action;
        public IV2TIMCallbackNew()
        {
        }
        public IV2TIMCallbackNew(Action<TIMMessageModel> transAction)
        {
            action = transAction;
        }

        public void OnError(int p0, string p1)
        {
            var model = new TIMMessageModel()
            {
                Type = TIMSDKEnum.Login_Failed,
                Code = p0,
                Content = p1
            };
            if (action != null)
            {
                action(model);
            }

        }

        /// <summary>
        /// Without an action, success is ignored.
        /// </summary>
        public void OnSuccess()
        {
            if (action != null)
            {
                var model = new TIMMessageModel()
                {
                    Type = TIMSDKEnum.CallBack_Success
                };
                action(model);
            }
        }
    }
}
