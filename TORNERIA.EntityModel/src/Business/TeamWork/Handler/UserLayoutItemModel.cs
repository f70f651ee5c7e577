/*
 * A layout entry that extends ModuleModel with its LayoutItemType, a folder id and the ModuleModel
 * entries held in that folder; the type is marked obsolete.
 */
using TORNERIA.EntityModel.Enums.TeamWork;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.TeamWork.Handler
{
    [Obsolete("不再使用，后续删除")]
    public class UserLayoutItemModel : ModuleModel
    {
        /// <summary>
        /// 布局类型
        /// </summary>
        public LayoutItemType ItemType { get; set; }

        /// <summary>
        /// 文件夹id
        /// </summary>
        public long FolderID { get; set; }

        /// <summary>
        /// 子菜单
        /// </summary>
        public List<ModuleModel> FolderItems { get; set; }
    }
}
