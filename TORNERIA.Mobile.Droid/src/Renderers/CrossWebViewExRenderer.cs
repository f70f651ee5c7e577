/*
 * Android renderer for CrossWebViewEx that sets up the native WebView for zoom, wide viewport,
 * file access and JavaScript, and wires messages both ways. It exposes itself to page script as
 * "android". Strings from the element's registered action are loaded into the WebView. Script
 * calls to JSInvokeOC reach the element's CallCommand. Both directions run on the UI thread.
 * Cleanup runs on the element when it is replaced or when the renderer is disposed.
 */
using System;
using Android.Content;
using Android.Webkit;
using Java.Interop;
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WebView = Xamarin.Forms.WebView;
[assembly: ExportRenderer(typeof(CrossWebViewEx), typeof(TORNERIA.Mobile.Droid.Renderers.CrossWebViewExRenderer))]
namespace TORNERIA.Mobile.Droid.Renderers
{
    public class CrossWebViewExRenderer : WebViewRenderer
    {
        const string JavascriptFunction = "function OCInvokeJS(data){jsBridge.invokeAction(data);}";

        Context _context;

        public CrossWebViewExRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            // The previous element is cleaned up before the new one is configured.
            if (e.OldElement != null)
            {
                (e.OldElement as CrossWebViewEx)?.Cleanup();
            }
            if (e.NewElement != null)
            {
                var control = Control.Settings;
                if (control != null)
                {
                    control.BuiltInZoomControls = true;
                    control.SetSupportZoom(true);
                    control.UseWideViewPort = true;
                    control.LoadWithOverviewMode = true;
                    control.AllowFileAccess = true;
                    control.JavaScriptEnabled = true;
                }


                // Page script can then call android.JSInvokeOC(data).
                Control.AddJavascriptInterface(this, "android");
                if (e.NewElement is CrossWebViewEx renderedWebView)
                {
                    // Each string is passed unchanged to LoadUrl, so the caller must supply a
                    // loadable URL, for example a "javascript:" one.
                    renderedWebView.RegisterAction(t => {
                        NoticeToJs(t);
                    });
                    if (!string.IsNullOrEmpty(renderedWebView.LoadURL) && !renderedWebView.LoadURL.StartsWith("http"))
                    {
                        Control.ClearCache(true);
                        Control.Settings.AllowUniversalAccessFromFileURLs = true;
                        string url = Android.Net.Uri.FromFile(new Java.IO.File(renderedWebView.LoadURL)).ToString();
                        Control.LoadUrl(url);
                    }
                }
            }
        }


        void NoticeToJs(string jsonStr)
        {
            if (_context != null)
            {
                _context.GetActivity().RunOnUiThread(() => {
                    // Control can be null if the renderer was disposed before the posted action
                    // ran.
                    if (Control != null)
                        Control.LoadUrl(jsonStr);
                });

            }
            return;
        }

        /// <summary>
        /// The Export attribute gives Java the method name that script calls.
        /// </summary>
        [JavascriptInterface]
        [Export("JSInvokeOC")]
        public void JSInvokeOC(string data)
        {
            if (_context != null)
            {
                _context.GetActivity().RunOnUiThread(() => {

                    var renderedWebView = Element as CrossWebViewEx;
                    if (renderedWebView != null && renderedWebView.CallCommand != null)
                    {
                        renderedWebView.CallCommand.Execute(data);
                    }
                });
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Any exception from the cast or from Cleanup is swallowed, so base.Dispose still
            // runs.
            try
            {
                if (disposing)
                {
                    ((CrossWebViewEx)Element).Cleanup();

                }

            }
            catch (Exception)
            {
            }
            base.Dispose(disposing);
        }
    }
}
