/*
 * Value converters for OA pages, usable one way only because both ConvertBack methods throw
 * NotSupportedException. OAIconNameConverter passes a module item's image URL, module type, order
 * type, form ID and project ID to OAIconService.GetDefaultImageName. OATemplateConverter maps a
 * template field's type to a localized AppResource text.
 */
using System;
using System.Globalization;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Converter.Application
{
    /// <summary>
    /// The icon of a module: its own image, else the default image of its kind.
    /// </summary>
    public class OAIconNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is MobileMoudleItemModel model)
            {
                return OAIconService.GetDefaultImageName(model.ImageUrl, model.ModuleType, model.OAOrderType, model.FormID, model.ProjectID);
            }
            // Values that are not module items, null included, pass through unchanged.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Texts of a template field; "FieldTypeToName" gives the name of its type.
    /// </summary>
    public class OATemplateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Both conditions must hold. Any other parameter, any other value, or a field type
            // without a case yields an empty string: FieldType.Price gives AppResource.UnitPrice,
            // but an unlisted type gives "".
            if ((parameter as string) == "FieldTypeToName" && value is TemplateFieldModel field)
            {
                switch (field.FieldType)
                {
                    case FieldType.Date: return AppResource.Date;
                    case FieldType.Quantity: return AppResource.Quantity;
                    case FieldType.Price: return AppResource.UnitPrice;
                    case FieldType.Time: return AppResource.Time;
                    case FieldType.Sum: return AppResource.Sum;
                    case FieldType.Char: return AppResource.Char;
                    case FieldType.Number: return AppResource.Numericalvalue;
                    case FieldType.DateTime: return AppResource.DateTime;
                }
            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
