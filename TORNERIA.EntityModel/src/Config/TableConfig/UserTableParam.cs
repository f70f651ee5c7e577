using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 保存用户表参数类
    /// </summary>
    public class SaveUserTableParamModel
    {
        /// <summary>
        /// 保存的(新增/修改)表
        /// </summary>
        public List<SaveUserTableModel> Tables { get; set; }

        /// <summary>
        /// 删除的表id
        /// </summary>
        public List<int> DeleteTableIDs { get; set; }
    }

    /// <summary>
    /// 移动分类参数
    /// </summary>
    public class MoveClassParamModel
    {
        /// <summary>
        /// 移动到根目录，设为true则ToClassID无效
        /// </summary>
        public bool IsToRoot { get; set; }

        /// <summary>
        /// 移动到的分类id
        /// </summary>
        public int ToClassID { get; set; }

        /// <summary>
        /// 要移动的子分类ids
        /// </summary>
        public List<int> MoveClassIDs { get; set; }
    }

    /// <summary>
    /// 移动表格参数
    /// </summary>
    public class MoveTableParamModel
    {
        /// <summary>
        /// 移动到的分类id
        /// </summary>
        public int ToClassID { get; set; }

        /// <summary>
        /// 要移动的表格ids
        /// </summary>
        public List<int> MoveTableIDs { get; set; }
    }
}
