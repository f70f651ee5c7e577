/*
 * Carries a company and whether several expense entries may be chosen.
 */
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public class OAExpenseParamsModel
    {
        public CompanyModel CompanyModel { get; set; }
        public bool IsMultiChoose { get; set; }
        public OAExpenseParamsModel()
        {
        }
    }
}
