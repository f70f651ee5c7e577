/*
 * Options for a photo browser, handed as a whole to the IPhotoBrowserService resolved from
 * EnvironmentService.ContainerProvider. Show passes this instance to the service, and the static
 * Close asks the same service to close.
 */
using System;
using System.Collections.Generic;
using Prism.Ioc;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAPhotoBrowerModel
    {
        public List<OAAlbumCellModel> AlbumList { get; set; }
        public List<string> ImageAttachments { get; set; }
        public Action<int> ActionButtonPressed { get; set; }
        public Action<int> DidDisplayPhoto { get; set; }
        public int StartIndex { get; set; }
        /// <summary>
        /// Defaults to a Thickness with left and top at half the device width and height and right
        /// and bottom of 50. It is evaluated each time an instance is created.
        /// </summary>
        public Thickness ComeFromFrame { get; set; } = new Thickness(EnvironmentService.DeviceWidth/2, EnvironmentService.DeviceHeight/2, 50,50);
        public object ShowList { get; set; }
        public bool AddLongGesture { get; set; }
        public bool HiddenTitleViewWhenTap { get; set; }
        public bool ShowTitleView { get; set; }

        public void Show()
        {
            EnvironmentService.ContainerProvider.Resolve<IPhotoBrowserService>().Show(this);
        }

        public static void Close()
        {
            EnvironmentService.ContainerProvider.Resolve<IPhotoBrowserService>().Close();
        }

    }
}
