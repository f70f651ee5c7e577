// Stands in for the renderer bases of Xamarin.Forms.Platform.Android: no screen here, so a renderer only pairs a Forms
// element with its (stand-in) native view; SetElement raises OnElementChanged as on the phone.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement NewElement { get; }
        public TElement OldElement { get; }
    }

    public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context)
        {
            Context = context;
        }

        protected Context Context { get; }

        public TElement Element { get; private set; }

        public void SetElement(TElement element)
        {
            var oldElement = Element;
            Element = element;
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        /// <summary>
        /// This only stores the view, whereas in Xamarin.Forms it also becomes the renderer's child
        /// view.
        /// </summary>
        protected void SetNativeControl(TNativeView control) => Control = control;
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            // This makes the native WebView but never loads the element's Source into it, as the
            // real renderer does.
            if (e.NewElement != null && Control == null)
                SetNativeControl(new global::Android.Webkit.WebView(Context));
            base.OnElementChanged(e);
        }
    }

    public static class ContextExtensions
    {
        /// <summary>
        /// This is a direct cast, so a wrapped context gives null, whereas Xamarin.Forms unwraps
        /// ContextWrapper base contexts.
        /// </summary>
        public static global::Android.App.Activity GetActivity(this Context context) => context as global::Android.App.Activity;
    }
}

namespace Xamarin.Forms
{
    // Names the renderer of a Forms element; Forms.Init here draws nothing, so the pairs are only declared.
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}
