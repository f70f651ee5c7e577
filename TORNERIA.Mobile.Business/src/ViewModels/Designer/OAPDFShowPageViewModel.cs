/*
 * Shows a PDF page. When navigation passes a PDFPageTransModel, its title becomes the page title
 * and its file path is exposed as WebSource for the view to load; any other parameter is ignored.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OAPDFShowPageViewModel : SAPCallBackBaseModel
    {
        public OAPDFShowPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is PDFPageTransModel mod)
            {
                _pdfModel = mod;
                Title = mod.Title;
                WebSource = mod.FilePath;
            }
        }
        string _webSource;
        /// <summary>
        /// Path of the file to show, taken unchanged from the navigation model.
        /// </summary>
        public string WebSource
        {
            get
            {
                return _webSource;
            }
            set
            {
                SetProperty(ref _webSource, value);
            }
        }
        PDFPageTransModel _pdfModel;
    }
}
