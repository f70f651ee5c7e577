using System;
using System.Collections;
using System.Globalization;
using TORNERIA.Mobile.Core.Services;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Converter
{
    /// <summary>
    /// Sizes that follow a list: the parameter names which one. Lists of five images per row and
    /// of two project templates per row, the width of one bottom-bar button, and the empty-list
    /// footer of the OA lists.
    /// </summary>
    public class SAPWidthOrHeightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var count = value is ICollection list ? list.Count : 0;
            var imageWidth = (EnvironmentService.DeviceWidth - 30) / 5.0;
            switch (parameter as string)
            {
                case "OAWriteAddImageWidth":
                    return imageWidth - 4;
                case "OAWriteAddImageCollectionHeigh":
                    return Math.Ceiling(count / 5.0) * imageWidth + 5;
                case "OAWriteProjectCollectionHeigh":
                    return Math.Ceiling(count / 2.0) * 40 + 15;
                case "OAWriteBottomNavWidth":
                    return count == 0 ? EnvironmentService.DeviceWidth : EnvironmentService.DeviceWidth / (double)count;
                case "ListViewFooterVisiable":
                    return count == 0;
                case "OAListViewFooterHeigh":
                    return count == 0 ? EnvironmentService.DeviceHeight / 2.0 : 0;
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
