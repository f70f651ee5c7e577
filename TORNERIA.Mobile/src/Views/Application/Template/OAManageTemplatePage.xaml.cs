/*
 * Code-behind for a page that passes context-menu taps for start/stop, edit and delete on to
 * matching commands on its bound view model. Each handler reads the tapped MenuItem's
 * CommandParameter and runs the command only when BindingContext is an
 * OAManageTemplatePageViewModel; otherwise the tap does nothing.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Template
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAManageTemplatePage : ContentPage
    {
        public OAManageTemplatePage()
        {
            // Builds the elements declared in the compiled XAML, including the menu items whose
            // Clicked events reach the handlers below.
            InitializeComponent();
        }

        //开启/关闭
        public void StartOrStopCommand(object sender, EventArgs e)
        {
            // The direct cast throws InvalidCastException if this handler is attached to anything
            // other than a MenuItem.
            MenuItem currentSelected = (MenuItem)sender;

            ViewModels.Application.Template.OAManageTemplatePageViewModel CurrentBindingContext
                = this.BindingContext as ViewModels.Application.Template.OAManageTemplatePageViewModel;
            if (CurrentBindingContext != null)
            {
                // The parameter is passed through unchanged, and Execute is called without a
                // CanExecute check.
                CurrentBindingContext.StartOrStopCommand.Execute(currentSelected.CommandParameter);
            }
        }

        //编辑
        public void EditCommand(object sender, EventArgs e)
        {
            MenuItem currentSelected = (MenuItem)sender;

            ViewModels.Application.Template.OAManageTemplatePageViewModel CurrentBindingContext
                = this.BindingContext as ViewModels.Application.Template.OAManageTemplatePageViewModel;
            if (CurrentBindingContext != null)
            {
                // Same forwarding pattern, routed to the edit command.
                CurrentBindingContext.EditCommand.Execute(currentSelected.CommandParameter);
            }
        }

        //删除
        public void DeleteCommand(object sender, EventArgs e)
        {
            MenuItem currentSelected = (MenuItem)sender;

            ViewModels.Application.Template.OAManageTemplatePageViewModel CurrentBindingContext
                = this.BindingContext as ViewModels.Application.Template.OAManageTemplatePageViewModel;
            if (CurrentBindingContext != null)
            {
                // Same forwarding pattern, routed to the delete command.
                CurrentBindingContext.DeleteCommand.Execute(currentSelected.CommandParameter);
            }
        }
    }
}
