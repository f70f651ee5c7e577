/*
 * Backs the success popup opened by the sign page through the dialog service. The popup model
 * passed in picks update or punch wording and supplies the time, and every size and frame is
 * derived from the device dimensions. CloseCommand ends the dialog through RequestClose.
 */
using System;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.WifiSign
{
    public class OAWifiSignSignPopPageViewModel : BaseViewModel, IDialogAware
    {
        OAWifiSignPopModel _popModel;

        public OAWifiSignSignPopPageViewModel(INavigationService navigationService):base(navigationService)
        {
            CloseCommand = new DelegateCommand(Close);
        }

        public DelegateCommand CloseCommand { get; }

        public Command CellBtnCommand
        {
            get
            {
                return new Command(
                    (t) =>
                    {
                       
                    });
            }
        }
        void Close()
        {
            // Closes with null parameters; CanCloseDialog always allows it.
            this.RequestClose?.Invoke(null);
        }

        public event Action<IDialogParameters> RequestClose;

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
            
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            // The key matches what PopSignSuccessNotice adds; IsWork true shows the update notice,
            // false the punch notice.
            _popModel = parameters.GetValue<OAWifiSignPopModel>("OAWifiSignPopModel");
            WorkStatusWord = _popModel.IsWork?AppResource.Update_Success_Notice:AppResource.Punch_Success;
            WorkStatus = _popModel?.WorkStatus;
            WorkTime = _popModel?.Time;
        }

        #region 布局参数
        public Thickness PopFrameRect
        {
            get
            {
                    // Centres vertically after taking 64 units off the height; e.g. height 800
                    // with a 490 popup gives a top offset of (800-490-64)/2 = 123.
                    return   new Thickness(0, (EnvironmentService.DeviceHeight - POPHeight - 64) / 2, 0, 0);
               
            }
        }

        public int POPWidth
        {
            get
            {
                // Leaves a 30-unit margin on each side, e.g. width 375 gives 315.
                return EnvironmentService.DeviceWidth - 2 * 30;
            }
        }

        public int POPHeight
        {
            get
            {
                // Device height minus 180, clamped to 380 to 490; e.g. 800 gives 620, capped at
                // 490, and 500 gives 320, raised to 380.
                return Math.Max(380, Math.Min(EnvironmentService.DeviceHeight-180, 490)); 
            }
        }

        public int POPContentHeight
        {
            get
            {
                return POPHeight -110;
            }
        }

        public int POPContentWidth
        {
            get
            {
                return POPWidth - 13 * 2;
            }
        }

        public Rectangle POPContentFrame
        {
            get
            {
                return new Rectangle(13,50, POPWidth - 2 * 13, POPHeight - 110);
            }
        }

        public Rectangle POPEntryFrame
        {
            get
            {
                return new Rectangle(13, 50+PictureHeight+10, POPWidth - 2 * 13, POPHeight - 110 - 10- PictureHeight);
            }
        }

        public Rectangle PictureHeightFrame
        {
            get
            {
                return new Rectangle(13,  50, POPWidth - 2 * 13, (int)(( POPWidth - 2 * 13) / 1.86));
            }
        }

        public int PictureHeight
        {
            get
            {
                // The picture keeps a 1.86 width-to-height ratio inside the 13-unit side margins;
                // e.g. POPWidth 315 gives 289/1.86, truncated to 155.
                return (int)((POPWidth - 2 * 13) / 1.86);
            }
        }

        public int EditorExHeight
        {
            get
            {
                    // Height left after the 110 content offset, the picture and another 100 units;
                    // e.g. POPHeight 490 with a 155 picture gives 125.
                    return POPHeight - 110 - 10 - PictureHeight-80-10;
            }
        }
        public Rectangle ButtonLayoutBounds
        {
            get
            {
                // A 40-unit row whose top sits 50 units above the popup's bottom edge, inside the
                // side margins.
                return new Rectangle(13, POPHeight - 50, POPWidth - 2 * 13, 40);
            }
        }

        public Rectangle ICONRECTAGEFrame
        {
            get
            {
                return new Rectangle(13, 0,POPWidth - 2 * 13,POPHeight-60);
            }
        }

        #endregion

        #region - Layout Value -

        string _workStatusWord;


        string _workStatus;


        string _workTime;



        public string WorkStatusWord
        {
            get { return _workStatusWord; }
            set
            {
                SetProperty(ref _workStatusWord, value);

            }
        }

        public string WorkStatus
        {
            get { return _workStatus; }
            set
            {
                SetProperty(ref _workStatus, value);

            }
        }

        public string WorkTime
        {
            get { return _workTime; }
            set
            {
                SetProperty(ref _workTime, value);

            }
        }

     
        #endregion
    }
}
