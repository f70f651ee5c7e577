/*
 * Pairs one project code with a list of user signs.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class ProjUsersSetReqModel
    {
        public List<int> UserSigns { get; set; }
        public int PrjCode { get; set; }
    }
}
