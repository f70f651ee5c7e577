/*
 * Starts the Prism application and tells Prism which pages and dialogs exist. OnInitialized opens
 * the local environment, registers the shared IHttpClientFactory, and then navigates by an
 * absolute URI to the main tabs or to the platform login. RegisterTypes registers every view for
 * navigation under its class name, which is the string that view models pass when they navigate.
 * Each dialog is registered under its view's class name with an explicit view model.
 * ConfigureModuleCatalog adds the Core and Business modules to Prism's catalog.
 */
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Prism;
using Prism.Behaviors;
using Prism.Ioc;
using Prism.Modularity;
using TORNERIA.Mobile.Behaviors;
using TORNERIA.Mobile.Business;
using TORNERIA.Mobile.Core;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
namespace TORNERIA.Mobile
{
    public partial class App : PrismApplication
    {
        /// <summary>
        /// The initializer lets the platform project register its own services, such as the Android
        /// services, into the same container.
        /// </summary>
        public App(IPlatformInitializer initializer) : base(initializer)
        {
        }

        /// <summary>
        /// This override is async void, so Prism's start-up does not wait for the first navigation
        /// to finish.
        /// </summary>
        protected override async void OnInitialized()
        {
            // This loads App.xaml's resources before any page is built.
            InitializeComponent();

            EnvironmentService.Init();
            // The named clients include the stored companies' servers, read from the database that Init opens.
            Container.Resolve<IContainerRegistry>().RegisterInstance(new ServiceCollection().AddHttpClientExtensions().BuildServiceProvider().GetRequiredService<IHttpClientFactory>());

            // A stored platform user goes straight to the tabs, anyone else logs in first.
            if (AppSettingService.IsLogin)
            {
                // The leading slash resets the navigation stack, so the first page has nothing
                // behind it to go back to.
                await NavigationService.NavigateAsync("/NavigationPage/MainPage");
            }
            else
            {
                await NavigationService.NavigateAsync("/NavigationPage/PlatformLoginPage");
            }
        }

        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            // Both modules go into the catalog, and Prism's module manager loads and initializes
            // them during start-up.
            moduleCatalog.AddModule<CoreModule>();
            moduleCatalog.AddModule<BusinessModule>();
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // This singleton replaces Prism's default page behavior factory, so its behaviors
            // apply to every page Prism creates.
            containerRegistry.RegisterSingleton<IPageBehaviorFactory, CustomPageBehaviorFactory>();

            // Registering NavigationPage lets the NavigationPage segment in the start URIs
            // resolve.
            containerRegistry.RegisterForNavigation<NavigationPage>();
            // Each view is keyed by its class name alone, so MainPage in a URI reaches
            // Views.MainPage; class names must therefore stay unique across all the folders below.
            containerRegistry.RegisterForNavigation<Views.MainPage>();

            // Login and companies
            containerRegistry.RegisterForNavigation<Views.Login.PlatformLoginPage>();
            containerRegistry.RegisterForNavigation<Views.Login.SMSCodeLoginPage>();
            containerRegistry.RegisterForNavigation<Views.Login.SMSCodeLoginSMSPage>();
            containerRegistry.RegisterForNavigation<Views.Login.SMSCodeLoginUserPage>();
            containerRegistry.RegisterForNavigation<Views.Login.CountryRegionPage>();
            containerRegistry.RegisterForNavigation<Views.Login.CompanyListPage>();
            containerRegistry.RegisterForNavigation<Views.Login.SearchCompanyPage>();
            containerRegistry.RegisterForNavigation<Views.Login.CompanyDetailPage>();

            // Messages
            containerRegistry.RegisterForNavigation<Views.Message.Notice.NoticePage>();
            containerRegistry.RegisterForNavigation<Views.Message.Alarm.AlertHomePage>();

            // Address list
            containerRegistry.RegisterForNavigation<Views.AddressList.CompanyStruct.CompanyStructPage>();
            containerRegistry.RegisterForNavigation<Views.AddressList.CompanyStruct.StructUsersPage>();
            // UsersListPage is opened by the week report's footer with a list holding a title and
            // the user cells.
            containerRegistry.RegisterForNavigation<Views.AddressList.CompanyStruct.UsersListPage>();
            containerRegistry.RegisterForNavigation<Views.AddressList.SelectCompanyStruct.SelectCompanyStructPage>();

            // Application
            containerRegistry.RegisterForNavigation<Views.Application.Manage.ApplicationManagePage>();
            containerRegistry.RegisterForNavigation<Views.Application.Manage.ApplicationAddPage>();
            containerRegistry.RegisterForNavigation<Views.Application.OAReport.OAReportListPage>();
            containerRegistry.RegisterForNavigation<Views.Application.CrossWeb.CrossWebPage>();
            containerRegistry.RegisterForNavigation<Views.Application.Knowledge.KnowledgeHomePage>();
            containerRegistry.RegisterForNavigation<Views.Application.Knowledge.KnowledgeDetailPage>();
            containerRegistry.RegisterForNavigation<Views.Application.LogA.AppLogHomePage>();
            containerRegistry.RegisterForNavigation<Views.Application.LogA.AppLogWeekReportPage>();
            // WeekReportFliterPage is the week report's filter, reached by the string
            // WeekReportFliterPage with this exact spelling.
            containerRegistry.RegisterForNavigation<Views.Application.LogA.WeekReportFliterPage>();
            containerRegistry.RegisterForNavigation<Views.Application.ScoreExtend.ScoreExtendPage>();
            containerRegistry.RegisterForNavigation<Views.Application.VistorReport.VistorReportPage>();
            containerRegistry.RegisterForNavigation<Views.Application.Template.OAManageTemplatePage>();
            containerRegistry.RegisterForNavigation<Views.Application.Template.OACreateTemplatePage>();
            containerRegistry.RegisterForNavigation<Views.Application.Template.OACreateFieldPage>();
            containerRegistry.RegisterForNavigation<Views.Application.Template.OATemplateIconPage>();
            containerRegistry.RegisterForNavigation<Views.Application.WifiSign.OAWifiSignPage>();
            containerRegistry.RegisterForNavigation<Views.Application.WifiSign.OAWifiSignGPSPopPage>();
            containerRegistry.RegisterForNavigation<Views.Application.WifiSign.OAWifiSignAppealPage>();
            containerRegistry.RegisterForNavigation<Views.Application.WifiSign.OAWifiSignFliterTotalPage>();
            // OAWifiSignUserPage opens from the week report's day, week and month counts with an
            // OAWifiSignPageTransModel.
            containerRegistry.RegisterForNavigation<Views.Application.WifiSign.OAWifiSignUserPage>();

            // Mine
            containerRegistry.RegisterForNavigation<Views.Mine.PersonInfo.PersonInfoPage>();
            containerRegistry.RegisterForNavigation<Views.Mine.MyCompany.MyCompanyPage>();
            containerRegistry.RegisterForNavigation<Views.Mine.Work.MineWorkPage>();
            containerRegistry.RegisterForNavigation<Views.Mine.Draft.DraftBoxPage>();
            containerRegistry.RegisterForNavigation<Views.Mine.Setting.SettingHomePage>();
            containerRegistry.RegisterForNavigation<Views.Mine.Setting.About.AboutPage>();
            containerRegistry.RegisterForNavigation<Views.Mine.Setting.UnRegister.UnRegisterHomePage>();
            containerRegistry.RegisterForNavigation<Views.Mine.Setting.UnRegister.UnRegisterSMSPage>();

            // Business pages
            containerRegistry.RegisterForNavigation<Business.Views.OA.OABillListPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.OABillDetailPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Approval.OAMainTabPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Approval.OAWaitMineApprovalPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.BatchApprove.OABatchApprovePage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.CommentAT.OACommentATMePage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Contact.OAContactListPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Contact.OAManualAddContactPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Customer.OACustomerListPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Customer.OACustomerFilterPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Customer.OACustomerTypePage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Customer.NearbyCustomerListPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Customer.OAManualAddCustomerPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Customer.OAPhoneContactsPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Project.OASelProjectPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OA.Project.OAAddProjectPage>();
            containerRegistry.RegisterForNavigation<Business.Views.MasterData.OAMasterDataPage>();
            containerRegistry.RegisterForNavigation<Business.Views.MasterData.OAUserInfoPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OADesignEditPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OADesignListPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OADesignURLPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OAFormatSearchPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OADesignDropItemPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OAPDFShowPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OADesignPopChoosePage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OADesignTabPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OADesignAttachmentListPage>();
            containerRegistry.RegisterForNavigation<Business.Views.Designer.OAExpenseChoosePage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.OAWritePage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.OAReplyPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.OutSign.OAOutSignPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.Attached.OAApproveSectionUserPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.Attached.OAFileChoosePage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.Attached.OAAlbumChoosePage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.Attached.AmapNearByListPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.Attached.AmapShowLocationPage>();
            containerRegistry.RegisterForNavigation<Business.Views.OAWrite.Attached.OAShowImagePage>();
            containerRegistry.RegisterForNavigation<Business.Views.WaitDone.MineWaitDonePage>();

            // Dialogs
            containerRegistry.RegisterDialog<Views.Login.CompanyLoginPage, ViewModels.Login.CompanyLoginPageViewModel>();
            containerRegistry.RegisterDialog<Views.Application.Knowledge.ShareDialogPage, ViewModels.Application.Knowledge.ShareDialogPageViewModel>();
            containerRegistry.RegisterDialog<Views.Application.WifiSign.OAWifiSignSignPopPage, ViewModels.Application.WifiSign.OAWifiSignSignPopPageViewModel>();
            containerRegistry.RegisterDialog<Business.Views.Dialog.SAPPopChooseDialogPage, Business.ViewModels.Dialog.SAPPopChooseDialogPageViewModel>();
            // DateTimePickerDialogPage is the dialog that OADatePickerService_Android opens, and
            // its view model must hand back a Result DateTime.
            containerRegistry.RegisterDialog<Business.Views.Dialog.DateTimePickerDialogPage, Business.ViewModels.Dialog.DateTimePickerDialogPageViewModel>();
            containerRegistry.RegisterDialog<Business.Views.OAWrite.Attached.OATaskNoticePage, Business.ViewModels.OAWrite.Attached.OATaskNoticePageViewModel>();
            containerRegistry.RegisterDialog<Business.Views.OAWrite.Attached.OAShortReplyPage, Business.ViewModels.OAWrite.Attached.OAShortReplyPageViewModel>();
            containerRegistry.RegisterDialog<Business.Views.OAWrite.Attached.OAFooterMorePage, Business.ViewModels.OAWrite.Attached.OAFooterMorePageViewModel>();
        }
    }
}
