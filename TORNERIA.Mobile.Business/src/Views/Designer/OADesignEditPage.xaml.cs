/*
 * Code-behind for a Xamarin.Forms page whose public methods let cells and parent pages reach its
 * view model. Each method casts BindingContext to OADesignEditPageViewModel with "as" and forwards
 * the call, so nothing happens when the context is unset or is another type. TabTransParams does
 * more: it first binds a named child element to the view model and can inject a navigation service
 * and a weak reference, and only then passes the parameters on.
 */
using Prism.Mvvm;
using Prism.Navigation;

using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Business.ViewModels.Designer;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.ViewModels;

using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OADesignEditPage : ContentPage
    {
        public OADesignEditPage()
        {
            // Builds the XAML element tree, including OADesignEditPageContentStatckName used in
            // TabTransParams, so it must run before any forwarding method.
            InitializeComponent();
        }

        public void UpdatePublicDataSource(OAColumnBandModel columnModel)
        {
            var thisVM = BindingContext as OADesignEditPageViewModel;

            if (thisVM is not null)
            {
                // Only the column model comes from the caller; the other three arguments are
                // always fixed to null, null and false here.
                thisVM.UpdatePublicDataSource(columnModel, null, null, false);
            }
        }

        /// <summary>
        /// 整行的事件
        /// </summary>
        /// <param name="columnModel"></param>
        public void CellTapAction(OAColumnBandModel columnModel)
        {
            var thisVM = BindingContext as OADesignEditPageViewModel;

            if (thisVM is not null)
            {
                thisVM.CellTapAction(columnModel);
            }
        }
        /// <summary>
        /// The untyped argument is passed on unchanged; the view model decides how to read it.
        /// </summary>
        public void AttachmentCellTapAction(object t)
        {
            var thisVM = BindingContext as OADesignEditPageViewModel;

            if (thisVM is not null)
            {
                thisVM.AttachmentCellTapAction(t);
            }
        }
        public void SpecialCellTapAction(OAOtherBandModel otherBandModel)
        {
            var thisVM = BindingContext as OADesignEditPageViewModel;

            if (thisVM is not null)
            {
                thisVM.SpecialCellTapAction(otherBandModel);
            }
        }

        public void DeleteDetailTableBand(string tableName, int locIndex, OARowBandModel rowBandModel)
        {
            var thisVM = BindingContext as OADesignEditPageViewModel;

            if (thisVM is not null)
            {
                // The table name, index and row are forwarded as given, with no range check on
                // locIndex at this level.
                thisVM.DeleteDetailTableBand(tableName, locIndex, rowBandModel);
            }
        }

        public void AddDetailTableRowField(DetailTableRowFieldBand dModel)
        {
            var thisVM = BindingContext as OADesignEditPageViewModel;

            if (thisVM is not null)
            {
                thisVM.AddDetailTableRowField(dModel);
            }
        }

        /// <summary>
        /// 外部导航传参 - 非直接导航并传参的, 仅限OA应用
        /// </summary>
        /// <param name="paramsModel"></param>
        public void InitWithTabParams(object paramsModel)
        {
            var thisVM = BindingContext as OADesignEditPageViewModel;

            if (thisVM is not null)
            {
                thisVM.InitWithTabParams(paramsModel);
            }
        }

        /// <summary>
        /// 由复用此页面的 父页面传送 - 由其他界面传递过来的数据参数
        /// </summary>
        /// <param name="transParams"></param>
        
        public void TabTransParams(object transParams, INavigationService navService = null, WeakReference<SAPCallBackBaseModel> weakViewModel = null)
        {
            var thisVM = BindingContext as OADesignEditPageViewModel;

            if (thisVM is not null)
            {
                // Explicitly gives the child element the same view model as the page, so its
                // bindings resolve before the parameters arrive.
                OADesignEditPageContentStatckName.BindingContext = thisVM;

                // An optional argument replaces view model state only when supplied; passing null
                // keeps whatever service or reference the view model already holds.
                if (navService is not null)
                {
                    thisVM.SetCurNavService(navService);
                }
                if (weakViewModel is not null)
                {
                    thisVM.weakViewModel = weakViewModel;
                }

                // Runs last, so the view model already has the injected service and weak reference
                // while handling transParams.
                thisVM.NavigationTransParams(transParams);
            }
        }
    }
}
