// Stands in for Prism (Prism.Services.Dialogs.Xaml.DialogLayout): where and how a dialog view sits over the page.
using Xamarin.Forms;

namespace Prism.Services.Dialogs.Xaml
{
    public static class DialogLayout
    {
        /// <summary>Position and size in the page's AbsoluteLayout; position proportional, -1 = the view's own size.</summary>
        public static readonly BindableProperty LayoutBoundsProperty =
            BindableProperty.CreateAttached("LayoutBounds", typeof(Rectangle), typeof(DialogLayout), new Rectangle(0.5, 0.5, -1, -1));

        /// <summary>Width as a part (0..1) of the page's width; -1: the view's own.</summary>
        public static readonly BindableProperty RelativeWidthRequestProperty =
            BindableProperty.CreateAttached("RelativeWidthRequest", typeof(double), typeof(DialogLayout), -1.0);

        public static readonly BindableProperty RelativeHeightRequestProperty =
            BindableProperty.CreateAttached("RelativeHeightRequest", typeof(double), typeof(DialogLayout), -1.0);

        /// <summary>A tap beside the dialog closes it (when the view model allows).</summary>
        public static readonly BindableProperty CloseOnBackgroundTappedProperty =
            BindableProperty.CreateAttached("CloseOnBackgroundTapped", typeof(bool), typeof(DialogLayout), false);

        /// <summary>False: the page under the dialog is not darkened.</summary>
        public static readonly BindableProperty UseMaskProperty =
            BindableProperty.CreateAttached("UseMask", typeof(bool), typeof(DialogLayout), true);

        /// <summary>Style (for a BoxView) of the layer between page and dialog.</summary>
        public static readonly BindableProperty MaskStyleProperty =
            BindableProperty.CreateAttached("MaskStyle", typeof(Style), typeof(DialogLayout), null);

        public static Rectangle GetLayoutBounds(BindableObject view) => (Rectangle)view.GetValue(LayoutBoundsProperty);
        public static void SetLayoutBounds(BindableObject view, Rectangle value) => view.SetValue(LayoutBoundsProperty, value);
        public static double GetRelativeWidthRequest(BindableObject view) => (double)view.GetValue(RelativeWidthRequestProperty);
        public static void SetRelativeWidthRequest(BindableObject view, double value) => view.SetValue(RelativeWidthRequestProperty, value);
        public static double GetRelativeHeightRequest(BindableObject view) => (double)view.GetValue(RelativeHeightRequestProperty);
        public static void SetRelativeHeightRequest(BindableObject view, double value) => view.SetValue(RelativeHeightRequestProperty, value);
        public static bool GetCloseOnBackgroundTapped(BindableObject view) => (bool)view.GetValue(CloseOnBackgroundTappedProperty);
        public static void SetCloseOnBackgroundTapped(BindableObject view, bool value) => view.SetValue(CloseOnBackgroundTappedProperty, value);
        public static bool GetUseMask(BindableObject view) => (bool)view.GetValue(UseMaskProperty);
        public static void SetUseMask(BindableObject view, bool value) => view.SetValue(UseMaskProperty, value);
        public static Style GetMaskStyle(BindableObject view) => (Style)view.GetValue(MaskStyleProperty);
        public static void SetMaskStyle(BindableObject view, Style value) => view.SetValue(MaskStyleProperty, value);
    }
}
