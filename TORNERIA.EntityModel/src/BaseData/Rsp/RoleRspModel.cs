/*
 * Adds nothing to the role row model and is marked obsolete.
 */
using System;
using TORNERIA.EntityModel.BaseData.DB;

namespace TORNERIA.EntityModel.BaseData.Rsp
{
    [Obsolete("移动端调用遗留")]
    public class RoleRspModel : RoleDbModel
    {

    }
}
