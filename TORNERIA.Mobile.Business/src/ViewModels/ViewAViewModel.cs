/*
 * Bindable view model with a single Title property, which the constructor sets to a fixed text and
 * which notifies bound views through SetProperty.
 */
using Prism.Mvvm;

namespace TORNERIA.Mobile.Business.ViewModels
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
