/*
 * Minimal bindable view model whose Title starts as "View A" and notifies bindings when changed.
 */
using Prism.Mvvm;

namespace TORNERIA.Mobile.Core.ViewModels
{
    public class ViewAViewModel : BindableBase
    {
        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        
        public ViewAViewModel()
        {
            Title = "View A";
        }
    }
}
