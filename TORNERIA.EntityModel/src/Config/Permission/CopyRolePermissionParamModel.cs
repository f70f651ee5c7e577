using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Config.Permission
{
    /// <summary>
    /// 复制角色权限请求参数模型
    /// </summary>
    public class CopyRolePermissionParamModel
    {
        /// <summary>
        /// 来源权限角色ID
        /// </summary>
        public int SrcRoleID { get; set; }
        /// <summary>
        /// 目标权限角色ID
        /// </summary>
        public int[] ToRoles { get; set; }
    }

    /// <summary>
    /// 复制角色特定模块权限请求参数模型
    /// </summary>
    public class CopyRoleModulePermissionParamModel
    {
        /// <summary>
        /// 来源权限角色ID
        /// </summary>
        public int SrcRoleID { get; set; }
        /// <summary>
        /// 模块编码
        /// </summary>
        public string ModuleCode { get; set; }
        /// <summary>
        /// 目标权限角色ID
        /// </summary>
        public string[] ToModules { get; set; }
    }
}
