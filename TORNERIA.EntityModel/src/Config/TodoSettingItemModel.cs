using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// taskBar可见设置
    /// </summary>
    [TableInfo("T_TDCS1")]
    public class TodoSettingItemModel
    {
        /// <summary>
        /// 模块编号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string Code { get; set; }

        /// <summary>
        /// 对象类型
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public UserRoleDeptType ObjType { get; set; }

        /// <summary>
        /// 对象ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int ObjID { get; set; }
    }
}
