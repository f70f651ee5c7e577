/*
 * Adds nothing to the department row model and is marked obsolete.
 */
using TORNERIA.EntityModel.BaseData.DB;
using TORNERIA.EntityModel.Enums.Config;
using System;

namespace TORNERIA.EntityModel.BaseData.Rsp
{
    [Obsolete("移动端调用遗留")]
    public class DeptRspModel : DeptDbModel
    {

    }
}
