/*
 * Declares an empty selector class with no members or behavior.
 */
using TORNERIA.EntityModel.BaseData;
using TORNERIA.EntityModel.Enums.General;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Selector.AddressList
{
    public class CompanyStructSelector
    {
    }
}
