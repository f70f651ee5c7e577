/*
 * Bundles a company, a title, a query ID and a list of module sub-items into one object to pass
 * along.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 点击企业日报、周报、月报的跳转model
    /// </summary>
    public class OAReportListTransModel
    {
        public CompanyModel Company { get; set; }
        public string Title { get; set; }

        public string QuryID { get; set; }

        public List<MobileMoudleItemModel> SubItems { get; set; }
    }
}
