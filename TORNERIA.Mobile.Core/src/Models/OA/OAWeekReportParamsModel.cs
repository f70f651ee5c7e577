/*
 * Filter parameters for a weekly report view. Template IDs and union relations start as empty
 * lists. The department filter keeps a dictionary of chosen departments and a separate list of
 * their codes, and both stay null until assigned.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.ApiData;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAWeekReportParamsModel
    {
        public List<long> Templates { get; set; } = new List<long>();
        public List<UnionRelatModel> UnionRelats { get; set; } = new List<UnionRelatModel>();
        public CompanyModel Company { get; set; }
        public OAOrderType OrderType { get; set; }
        public string FormID { get; set; }

        public List<MobileMoudleItemModel> SubItems { get; set; }

        //人员部门筛选
        //选中的部门
        public Dictionary<string, string> DeptChoosed { get; set; }
        //选中的部门Code
        public List<string> DeptCodeList { get; set; }
    }
}
