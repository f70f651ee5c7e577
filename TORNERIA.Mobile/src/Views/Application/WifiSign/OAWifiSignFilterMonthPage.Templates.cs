/*
 * Supplies the loaders behind the month filter page's item templates. CalendarItemTemplate builds
 * each calendar cell through the page, and ContentItemTemplate hands its parentValues to a new
 * MonthStatRowTemplate for each content row. The two fields name the page's content stack layout
 * and its collection view.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    /// <summary>
    /// Joins the template pieces of this page to the item templates InitializeComponent sets.
    /// </summary>
    public partial class OAWifiSignFilterMonthPage
    {
        private StackLayout OAWifiSignFilterMonthPageContentStatckName;

        private CollectionViewEx collectionView;

        private sealed partial class MonthStatRowTemplate
        {
            internal object[] parentValues;
        }

        private sealed class CalendarItemTemplate
        {
            internal object[] parentValues;
            internal OAWifiSignFilterMonthPage root;
            internal object LoadDataTemplate() => root.CreateCalendarCell();
        }

        private sealed class ContentItemTemplate
        {
            internal object[] parentValues;
            internal OAWifiSignFilterMonthPage root;
            /// <summary>
            /// A new MonthStatRowTemplate is made per call and given only parentValues; root is not
            /// passed on.
            /// </summary>
            internal object LoadDataTemplate() => new MonthStatRowTemplate { parentValues = parentValues }.LoadDataTemplate();
        }
    }
}
