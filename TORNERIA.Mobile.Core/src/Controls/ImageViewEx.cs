/*
 * Resolves an image source string into a path that GetLocalFilePath returns. Setting URL runs
 * URLChanged, which passes the string to LoadImageURL. When UserThirdFrame is true, which is the
 * default, loading only increments NoticeChange. Otherwise it picks the placeholder, a local path,
 * or a cached file from ImageConverter. If none of these applies, it shows the placeholder and
 * subscribes through MessagingCenter, using the URL as the message name, to receive a path later.
 * At most one subscription is held at a time, and its name is kept in remberSubscribeName.
 */
using System;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Converter;

namespace TORNERIA.Mobile.Core.Controls
{
    /// <summary>
    /// Image圆角； 使用可转换ICO(可选) ImageConverter(可选) 直接转换Xamimage图像
    /// </summary>
    public class ImageViewEx : View
    {

        /// <summary>
        ///  本地路径bindable
        /// </summary>
        public static readonly BindableProperty PlaceHolderProperty = BindableProperty.Create(
              propertyName: "PlaceHolder",
              returnType: typeof(string),
              declaringType: typeof(ImageViewEx),
              defaultValue: "icon_synergy_code_default.png", defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// Null or empty stored values read back as "", so the comparisons against PlaceHolder in
        /// LoadImageURL never meet null.
        /// </summary>
        public string PlaceHolder { get { var placeHolder = (string)GetValue(PlaceHolderProperty); if (string.IsNullOrEmpty(placeHolder)) { placeHolder = ""; } return placeHolder; } set => SetValue(PlaceHolderProperty, value); }

        /// <summary>
        /// URLbindable
        /// </summary>
        public static readonly BindableProperty URLProperty = BindableProperty.Create(
              propertyName: "URL",
              returnType: typeof(string),
              declaringType: typeof(ImageViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: URLChanged);
        public string URL { get { return (string)GetValue(URLProperty); } set => SetValue(URLProperty, value); }


        /// <summary>
        /// 控件大小改变通知
        /// </summary>
        public static readonly BindableProperty NoticeChangeProperty = BindableProperty.Create(
                     propertyName: "NoticeChange",
                     returnType: typeof(int),
                     declaringType: typeof(ImageViewEx), defaultValue: 0, defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// Only the change of this value matters. Every load adds one, so listeners get a property
        /// change even when localPath ends up with the same text as before.
        /// </summary>
        public int NoticeChange { get { return (int)GetValue(NoticeChangeProperty); } set => SetValue(NoticeChangeProperty, value); }

        /// <summary>
        /// 控件IOS宽度
        /// </summary>
        public static readonly BindableProperty IOSWidthChangedProperty = BindableProperty.Create(
                        propertyName: "IOSWidthChanged",
                        returnType: typeof(double),
                        declaringType: typeof(ImageViewEx), defaultValue: 0.0d, defaultBindingMode: BindingMode.OneWay);
        public double IOSWidthChanged { get { return (double)GetValue(IOSWidthChangedProperty); } set => SetValue(IOSWidthChangedProperty, value); }

        /// <summary>
        /// 控件IOS高度
        /// </summary>
        public static readonly BindableProperty IOSHeighChangedProperty = BindableProperty.Create(
                       propertyName: "IOSHeighChanged",
                       returnType: typeof(double),
                       declaringType: typeof(ImageViewEx), defaultValue: 0.0d, defaultBindingMode: BindingMode.OneWay);
        public double IOSHeighChanged { get { return (double)GetValue(IOSHeighChangedProperty); } set => SetValue(IOSHeighChangedProperty, value); }

        /// <summary>
        /// URLbindable Change
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        static void URLChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var self = (ImageViewEx)bindable;

            // Clearing a URL that was set keeps the last localPath and any pending subscription.
            if (oldValue != null && newValue == null)
            {
                return;
            }
            else if (newValue == null)
            {
                // Both old and new values are null, so the placeholder is loaded.
                self.LoadImageURL(self.PlaceHolder);
            }
            else
            {
                self.LoadImageURL((string)newValue);
            }
        }
        /// <summary>
        ///  获取本地导入URL
        /// </summary>
        /// <returns></returns>
        public string GetLocalFilePath()
        {
            return localPath;
        }
        /// <summary>
        /// 设置网络url地址
        /// </summary>
        /// <param name="url"></param>
        protected void LoadImageURL(string url)
        {
            // A null url changes nothing and does not signal.
            if (url == null)
            {
                return;
            }
            //指定为第三方引擎
            if (UserThirdFrame)
            {
                // With the third-party engine, only the signal is raised. localPath is left
                // unchanged and no subscription is made.
                NoticeChange += 1;
                return;
            }
            //下面为纯.NET自动绘制
            localPath = "";
            if (!url.Contains("http") || url == PlaceHolder)
            {
                // An empty url falls back to the placeholder.
                localPath = (url == PlaceHolder || url == "") ? PlaceHolder : url;
                NoticeChange += 1;
                // Drops any pending subscription, so a late message for an earlier URL cannot
                // overwrite this path.
                CancelSubscribeWithName();
            }
            else
            {
                //区别本地
                var cacheName = ImageConverter.GetLocalImageFile(url, false);
                // A cached file is used at once and no subscription is needed.
                if (!string.IsNullOrEmpty(cacheName))
                {
                    CancelSubscribeWithName();
                    localPath = cacheName;
                    NoticeChange += 1;
                }
                else
                {
                    //订阅监听
                    AddSubscribeWithName(url);
                    //default
                    localPath = PlaceHolder;
                    // The placeholder stays visible until a message with the real path arrives.
                    NoticeChange += 1;
                }


            }
        }

        /// <summary>
        ///  自动由于图片服务池加载机制， 订阅消息回调自动图片绘制
        /// </summary>
        /// <param name="url"></param>
        void AddSubscribeWithName(string url)
        {
            // An empty url only cancels the current subscription.
            if (string.IsNullOrEmpty(url))
            {
                CancelSubscribeWithName();
                return;
            }
            if (url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                // Subscribing again to the URL already held is skipped, which avoids stacking
                // duplicate handlers.
                if (remberSubscribeName != url)
                {
                    CancelSubscribeWithName();
                    remberSubscribeName = url;
                    // The message name is the URL, and the string payload becomes the new
                    // localPath.
                    MessagingCenter.Subscribe<object, string>(this, url, (s, e) =>
                    {
                        localPath = e;
                        NoticeChange += 1;
                        // The subscription is one-shot and is removed after the first message.
                        CancelSubscribeWithName();
                    });
                }
            }
            else
            {
                CancelSubscribeWithName();
            }
        }
        /// <summary>
        /// 取消订阅
        /// </summary>
        /// <param name="url"></param>
        void CancelSubscribeWithName(string url = null)
        {
            // The url argument is ignored and only the remembered name is unsubscribed. Resetting
            // the name to "" makes later calls do nothing.
            if (remberSubscribeName != "")
            {
                MessagingCenter.Unsubscribe<object, string>(this, remberSubscribeName);
                remberSubscribeName = "";
            }
        }

        /// <summary>
        /// 控件大小改变事件  (ios使用Grid中组合Image时候， 图片不显示问题修正)
        /// 重新通过变量获取
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        protected override void OnSizeAllocated(double width, double height)
        {
            // Copies each allocated size into bindable properties so that bindings receive it
            // after every layout pass.
            base.OnSizeAllocated(width, height);
            IOSHeighChanged = height;
            IOSWidthChanged = width;
        }
       
        /// <summary>
        /// An empty string means no subscription is active.
        /// </summary>
        string remberSubscribeName = "";
        /// <summary>
        /// Stays "" until the first load that does not use the third-party engine.
        /// </summary>
        string localPath = "";
        /// <summary>
        /// Aspect, CornerRadius and IsCircle are plain CLR properties, not bindable ones, so
        /// changing them raises no change notification.
        /// </summary>
        public string Aspect { get { return _aspect; } set { _aspect = value; } }
        string _aspect = "";

        public int CornerRadius { get => _cornerRadius; set => _cornerRadius = value; }
        int _cornerRadius = 0;
        public bool IsCircle { get => _isCircle; set => _isCircle = value; }
        bool _isCircle = false;

        /// <summary>
        /// 是否使用第三方框架绘制
        /// </summary>
        bool _useThirdFrame = true;
        /// <summary>
        /// Set this to false before setting URL, because URLChanged runs at the moment URL is set
        /// and uses the value of this flag at that time.
        /// </summary>
        public bool UserThirdFrame { get => _useThirdFrame; set => _useThirdFrame = value; }
    }
}
