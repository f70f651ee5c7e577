/*
 * Pairs one department code with a list of user signs.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class DeptUserSaveReqModel
    {
        public string DeptCode { get; set; }
        public List<int> UserSigns { get; set; }
    }
}
