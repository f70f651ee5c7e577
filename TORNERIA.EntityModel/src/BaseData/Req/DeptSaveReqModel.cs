/*
 * Requests department changes as lists to add and modify plus codes to delete; none is
 * initialized, so each may be null.
 */
using TORNERIA.EntityModel.BaseData.DB;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class DeptSaveReqModel
    {
        public List<DeptDbModel> AddList { get; set; }
        public List<DeptDbModel> ModifyList { get; set; }
        public List<string> DeleteCodes { get; set; }
    }
}
