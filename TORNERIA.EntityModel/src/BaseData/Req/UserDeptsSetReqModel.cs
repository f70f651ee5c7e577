/*
 * Pairs one user with a list of department codes.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class UserDeptsSetReqModel
    {
        public int UserSign { get; set; }
        public List<string> DeptCodes { get; set; }
    }
}
