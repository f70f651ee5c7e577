/*
 * Request body for the dashboard update check: the app version plus the locally held packages.
 */
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.Application
{
    public class DashboardPostModel
    {
        public string ErpVer { get; set; }
        public string AppVer { get; set; }
        public List<DashboardResultModel> Packes { get; set; }
    }
}
