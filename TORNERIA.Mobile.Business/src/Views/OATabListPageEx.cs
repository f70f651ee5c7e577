/*
 * A content page that carries an OAListParamsModel in the bindable PageParams property, so a
 * page's list parameters can be set from code and exposed to bindings.
 */
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views
{
    public class OATabListPageEx : ContentPage
    {
        /// <summary>
        /// With OneWayToSource binding, values assigned on the page flow out to the bound source,
        /// never in from it; the default is null.
        /// </summary>
        public static readonly BindableProperty PageParamsProperty =
            BindableProperty.Create(propertyName: "PageParams", returnType: typeof(OAListParamsModel),
                declaringType: typeof(OATabListPageEx), defaultValue: null, defaultBindingMode: BindingMode.OneWayToSource);

        public OAListParamsModel PageParams
        {
            get => (OAListParamsModel) GetValue(PageParamsProperty);
            set => SetValue(PageParamsProperty, value);
        }
    }
}
