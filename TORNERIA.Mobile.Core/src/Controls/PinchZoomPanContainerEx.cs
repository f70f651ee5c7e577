/*
 * Wraps one view in pinch, pan and tap recognizers that change Content's Scale and translation,
 * never the container's own. Pinching scales from the value captured when the pinch began and
 * never goes below 1. Panning moves the content only while it is zoomed. When unzoomed, a long
 * enough downward drag runs ReleaseCommand once the gesture completes. Both handlers share
 * startScale and panY, and they do nothing while Content is null.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

// Controls used only by the business pages.
namespace TORNERIA.Mobile.Core.Controls
{
    /// <summary>
    /// Check box of list rows; rows set IsChecked through their binding.
    /// </summary>
    public class CheckBoxEx : CheckBox
    {
    }

    /// <summary>
    /// Holds an image that pinches to zoom and pans while zoomed. A tap runs TapCommand; dragging
    /// the unzoomed image down by a quarter of its height runs ReleaseCommand.
    /// </summary>
    public class PinchZoomPanContainerEx : ContentView
    {
        public static readonly BindableProperty ReleaseCommandProperty =
            BindableProperty.Create(nameof(ReleaseCommand), typeof(ICommand), typeof(PinchZoomPanContainerEx));

        public ICommand ReleaseCommand
        {
            get => (ICommand)GetValue(ReleaseCommandProperty);
            set => SetValue(ReleaseCommandProperty, value);
        }

        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(PinchZoomPanContainerEx));

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        /// <summary>
        /// Scale of Content when the current pinch began; each running update multiplies from it.
        /// </summary>
        double startScale = 1;
        /// <summary>
        /// Vertical drag distance of the running pan; it is read on completion and then reset to 0.
        /// </summary>
        double panY;

        public PinchZoomPanContainerEx()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);

            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(pan);

            var tap = new TapGestureRecognizer();
            // Runs with a null parameter, and does nothing while TapCommand is unset.
            tap.Tapped += (s, e) => TapCommand?.Execute(null);
            GestureRecognizers.Add(tap);
        }

        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (Content == null)
            {
                return;
            }
            if (e.Status == GestureStatus.Started)
            {
                startScale = Content.Scale;
            }
            else if (e.Status == GestureStatus.Running)
            {
                // Clamped at 1, so the content never shrinks below its natural size: with
                // startScale 2 and e.Scale 0.4, the product 0.8 becomes 1.
                Content.Scale = Math.Max(1, startScale * e.Scale);
            }
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (Content == null)
            {
                return;
            }
            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    panY = e.TotalY;
                    // Translation follows the finger only when zoomed; at scale 1 the drag is only
                    // tracked for the release test.
                    if (Content.Scale > 1)
                    {
                        Content.TranslationX = e.TotalX;
                        Content.TranslationY = e.TotalY;
                    }
                    break;
                case GestureStatus.Completed:
                    // A positive TotalY is a downward drag. With a Height of 800 the drag must
                    // exceed 200 to run ReleaseCommand, and it never runs while zoomed.
                    if (Content.Scale <= 1 && panY > Height / 4)
                    {
                        ReleaseCommand?.Execute(null);
                    }
                    panY = 0;
                    break;
            }
        }
    }
}
