/*
 * Reports a department save with a success flag and the resulting departments.
 */
using TORNERIA.EntityModel.BaseData.DB;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Rsp
{
    public class DeptSaveRespModel
    {
        public bool IsSucc { get; set; }
        public List<DeptDbModel> Depts { get; set; }
    }
}
