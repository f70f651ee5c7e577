/*
 * Bundles a company, a list of chosen file cells and a multi-choice flag into one object to pass
 * along.
 */
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAFileChooseTransModel
    {
        public CompanyModel CompanyModel { get; set; }

        public List<OAFileChooseCellModel> ChooseFiles { get; set; }

        public bool IsMultiChoose { get; set; }
    }
}
