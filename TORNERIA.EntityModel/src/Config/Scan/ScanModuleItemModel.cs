using TORNERIA.EntityModel.Enums.Scan;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Scan
{
    /// <summary>
    /// 扫描模块条目模型
    /// </summary>
    public class ScanModuleItemModel
    {
        /// <summary>
        /// 模块类型
        /// </summary>
        public ScanModuleType ModuleType { get; set; }

        /// <summary>
        /// 模块类型的值
        /// </summary>
        public int ModuleValue { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 小图标
        /// </summary>
        public string IconUrl { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortIndex { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 权限类型
        /// </summary>
        public ScanModuleAuthType AuthType { get; set; }

        /// <summary>
        /// 指定的用户ID
        /// </summary>
        public List<int> DesignatedUsers { get; set; } = new List<int>();

        /// <summary>
        /// 设置对象
        /// </summary>
        public IScanModuleSetting Setting { get; set; }
    }
}
