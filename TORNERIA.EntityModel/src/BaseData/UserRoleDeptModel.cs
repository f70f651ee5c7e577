/*
 * Names an object by type and value; both properties are virtual, so subclasses can override them.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData
{
    public class UserRoleDeptModel
    {
        public virtual UserRoleDeptType ObjType { get; set; }
        public virtual string ObjValue { get; set; }
    }
}
