// Stands in for Prism (Prism.Services.Dialogs.DialogService): shows a dialog view over the current page's content.
using System;
using Prism.Common;
using Prism.Ioc;
using Prism.Logging;
using Prism.Mvvm;
using Prism.Services.Dialogs.Xaml;
using Xamarin.Forms;

namespace Prism.Services.Dialogs
{
    /// <summary>
    /// The page on top gets an AbsoluteLayout as Content holding its former content, a mask and the dialog view
    /// (last child); closing puts the former content back. Order: OnDialogOpened, shown; RequestClose,
    /// CanCloseDialog, removed, OnDialogClosed, callback.
    /// </summary>
    internal sealed class DialogService : IDialogService
    {
        private readonly ContainerExtension _container;

        public DialogService(IContainerProvider container)
        {
            _container = (ContainerExtension)container;
        }

        public void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback)
        {
            try
            {
                if (!_container.Dialogs.TryGetValue(name, out var viewType))
                {
                    throw new InvalidOperationException($"No dialog is registered under the name '{name}'.");
                }
                var view = (View)_container.Create(viewType);
                if (view.BindingContext == null)
                {
                    ViewModelLocator.Autowire(view);
                }
                var dialogAware = view.BindingContext as IDialogAware
                    ?? throw new InvalidOperationException($"The view model of dialog '{name}' does not implement IDialogAware.");
                var page = PageUtilities.GetCurrentPage(Application.Current.MainPage) as ContentPage
                    ?? throw new InvalidOperationException("Dialogs are shown over a ContentPage.");

                View content = null;
                var overlay = new DialogContainer();
                Action<IDialogParameters> close = null;
                close = result =>
                {
                    if (!dialogAware.CanCloseDialog())
                    {
                        return;
                    }
                    dialogAware.RequestClose -= close;
                    if (page.Content == overlay)
                    {
                        overlay.Children.Clear();
                        page.Content = content;
                    }
                    dialogAware.OnDialogClosed();
                    callback?.Invoke(new DialogResult { Parameters = result ?? new DialogParameters() });
                };
                dialogAware.RequestClose += close;
                overlay.Dismiss = close;
                dialogAware.OnDialogOpened(parameters ?? new DialogParameters());

                content = page.Content;
                page.Content = null;
                if (content != null)
                {
                    overlay.Children.Add(content, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                }
                var mask = new BoxView { Color = DialogLayout.GetUseMask(view) ? Color.Black.MultiplyAlpha(0.75) : Color.Transparent };
                if (DialogLayout.GetMaskStyle(view) is Style maskStyle)
                {
                    mask.Style = maskStyle;
                }
                if (DialogLayout.GetCloseOnBackgroundTapped(view))
                {
                    mask.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => close(null)) });
                }
                overlay.Children.Add(mask, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);

                var bounds = DialogLayout.GetLayoutBounds(view);
                var flags = AbsoluteLayoutFlags.PositionProportional;
                if (DialogLayout.GetRelativeWidthRequest(view) > 0)
                {
                    bounds.Width = DialogLayout.GetRelativeWidthRequest(view);
                    flags |= AbsoluteLayoutFlags.WidthProportional;
                }
                if (DialogLayout.GetRelativeHeightRequest(view) > 0)
                {
                    bounds.Height = DialogLayout.GetRelativeHeightRequest(view);
                    flags |= AbsoluteLayoutFlags.HeightProportional;
                }
                overlay.Children.Add(view, bounds, flags);
                page.Content = overlay;
            }
            catch (Exception ex)
            {
                NavigationLog.Failed($"ShowDialog(\"{name}\")", ex);
                // The callback gets only empty parameters here. Prism's dialog service also puts
                // the caught exception into the DialogResult it passes on failure.
                callback?.Invoke(new DialogResult { Parameters = new DialogParameters() });
            }
        }
    }

    /// <summary>The layout a dialog is shown in; Dismiss closes it where the dialog allows, as the Android back button does.</summary>
    public interface IDialogContainer
    {
        Action<IDialogParameters> Dismiss { get; }
    }

    internal sealed class DialogContainer : AbsoluteLayout, IDialogContainer
    {
        public Action<IDialogParameters> Dismiss { get; set; }
    }
}
