/*
 * Scroll view that turns pull-down overscroll into a fade of its parent. A negative ScrollY lowers
 * the opacity of the black background on a CarouselViewEx parent and runs that parent's
 * HiddenTitleViewCommand. A single tap runs TapCommand, and ReleaseVierController runs
 * ReleaseCommand; both pass null. Setting isReleaseVC stops all scroll handling.
 */
using System;
using System.Windows.Input;
using TORNERIA.Mobile.Core.Services;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class ZoomScrollViewEx : ScrollView
    {
        public static readonly BindableProperty ReleaseCommandProperty =
            BindableProperty.Create(
                propertyName: nameof(ReleaseCommand),
                returnType: typeof(System.Windows.Input.ICommand),
                declaringType: typeof(ZoomScrollViewEx),
                defaultBindingMode: BindingMode.TwoWay);

        public ICommand ReleaseCommand
        {
            get => (ICommand)GetValue(ReleaseCommandProperty);
            set => SetValue(ReleaseCommandProperty, value);
        }

        public static readonly BindableProperty ComeFromFrameProperty =
            BindableProperty.Create(
                propertyName: nameof(ComeFromFrame),
                returnType: typeof(Thickness),
                declaringType: typeof(ZoomScrollViewEx),
                defaultBindingMode: BindingMode.TwoWay);

        public Thickness ComeFromFrame
        {
            get => (Thickness)GetValue(ComeFromFrameProperty);
            set => SetValue(ComeFromFrameProperty, value);
        }

        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(
                propertyName: nameof(TapCommand),
                returnType: typeof(ICommand),
                declaringType: typeof(ZoomScrollViewEx),
                defaultBindingMode: BindingMode.TwoWay);

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public double remberOriContentOffsetY = 0.0f;/*上拉释放时，手机屏幕内容的Y坐标值*/
                                                     /*滑动图片，用于下拉隐藏时绑定消失多少时隐藏该View*/
        public bool isReleaseVC = false;/*if is realease VC*/

        bool isAddLongPressGesture = false;

        /// <summary>
        /// The scroll handler and the tap recognizer are attached once here, for the lifetime of
        /// the control.
        /// </summary>
        public ZoomScrollViewEx()
        {
            this.Scrolled += OnScrollViewScrolled;

            var controlTab = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            controlTab.Tapped += TappedAction;
            this.GestureRecognizers.Add(controlTab);

        }

        private void TappedAction(object sender, System.EventArgs args)
        {
           
            if (TapCommand != null)
                TapCommand.Execute(null); ;
        }

        /// <summary>
        /// A ScrollY of zero or more keeps full opacity. A negative offset fades linearly, so that
        /// a drag of a quarter of DeviceHeight reaches zero, and the value is clamped there.
        /// Example: with DeviceHeight 800, ScrollY -100 gives 1 - 100 / 200 = 0.5. The offset is
        /// stored afterwards on every handled event.
        /// </summary>
        private void OnScrollViewScrolled(object sender, Xamarin.Forms.ScrolledEventArgs e)
        {
            if (isReleaseVC)
            {
                return;
            }
            double tempOffsetY = e.ScrollY;
            System.Console.WriteLine("y:" + tempOffsetY);
            float showAlpha = 1.0f;
            if (tempOffsetY < 0.0f)
            {
                showAlpha = 1 - (float)Math.Abs(tempOffsetY) / (float)(EnvironmentService.DeviceHeight / 4);
                if (showAlpha < 0)
                {
                    showAlpha = 0.0f;
                }
            }
            ChangeParentAlpha(showAlpha);
            remberOriContentOffsetY = tempOffsetY;
        }

        /// <summary>
        /// Acts only when the direct parent is a CarouselViewEx. The 0 to 1 value is scaled to a 0
        /// to 255 alpha, so 0.5 becomes 127, and applied to a black background.
        /// HiddenTitleViewCommand then runs on every call, not only when the alpha changes.
        /// </summary>
        public void ChangeParentAlpha(float showAlpha)
        {
            var pareEle = this.Parent as Element;
            System.Console.WriteLine("showAlpha is :" + showAlpha);
            var pareView = pareEle as CarouselViewEx;
            if (pareView != null)
            {
                int alpha = (int)(showAlpha * 255);
                System.Console.WriteLine("a is :" + alpha);
                pareView.BackgroundColor = Color.FromRgba(0, 0, 0, alpha);
                if (pareView.HiddenTitleViewCommand != null)
                    pareView.HiddenTitleViewCommand.Execute(null);
            }
        }

        /// <summary>
        /// Runs ReleaseCommand with a null parameter if one is bound; it does not set isReleaseVC.
        /// </summary>
        public void ReleaseVierController()
        {
            if (ReleaseCommand != null)
                ReleaseCommand.Execute(null);
        }
    }
}
