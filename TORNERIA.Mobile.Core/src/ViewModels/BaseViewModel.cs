/*
 * Base view model for Prism pages: it provides bindable Title, SubTitle and IsBusy, keeps the
 * navigation service that pages use to move between screens, and supplies empty initialize,
 * navigation and destroy hooks for subclasses to override.
 */
using Prism.Mvvm;
using Prism.Navigation;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.ViewModels
{
    public class BaseViewModel : BindableBase, IInitialize, INavigationAware, IDestructible
    {
        private string _title;
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // Prism's SetProperty raises PropertyChanged only when the new value differs from
                // the current one.
                this.SetProperty(ref this._title, value);
            }
        }

        private string _subTitle;
        public string SubTitle
        {
            get
            {
                return this._subTitle;
            }
            set
            {
                this.SetProperty(ref this._subTitle, value);
            }
        }

        protected INavigationService NavigationService { get; private set; }

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }


        public BaseViewModel(INavigationService navigationService)
        {
            NavigationService = navigationService;
        }

        public INavigationService GetCurNavService()
        {
            return this.NavigationService;
        }

        public void SetCurNavService(INavigationService tService)
        {
            // Replaces the service used for all later navigation from this view model.
            this.NavigationService = tService;
        }

        public virtual void Initialize(INavigationParameters parameters)
        {

        }
        public virtual void OnNavigatedFrom(INavigationParameters parameters)
        {

        }

        public virtual void OnNavigatedTo(INavigationParameters parameters)
        {

        }

        public virtual void Destroy()
        {

        }
    }
}
