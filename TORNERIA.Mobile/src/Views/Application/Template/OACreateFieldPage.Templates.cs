using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.Template
{
    /// <summary>
    /// Joins the template pieces of this page to the resource keys InitializeComponent adds.
    /// </summary>
    public partial class OACreateFieldPage
    {
        private sealed partial class FieldTypeTemplate
        {
            internal object[] parentValues;
        }

        private object CreateFieldHeadTemplate() => new FieldDataTemplate().LoadDataTemplate();

        /// <summary>
        /// The type picker: the types of CreateFieldTypeView, then numerical value and date-time.
        /// </summary>
        private object CreateFieldTypeTemplate()
        {
            var types = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };
            types.Children.Add(CreateFieldTypeView());
            types.Children.Add((View)new FieldTypeTemplate { parentValues = new object[] { this } }.LoadDataTemplate());
            return types;
        }

        private object CreateFieldCharChooseTemplate() => CreateCanChooseCell();

        private object CreateFieldCharAddCellTemplate() => CreateAddBackupCell();

        private object CreateFieldCharInputCellTemplate() => LoadFieldCellTemplate();

        /// <summary>
        /// Blank space below the last row.
        /// </summary>
        private object CreateFieldFooterTemplate() => new StackLayout { HeightRequest = 20 };
    }
}
