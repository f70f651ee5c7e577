using System;

namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 已弃用  后续删除，改为调用  TableBindControlType
    /// </summary>
    [Obsolete("不再使用，后续删除,改为使用 TableBindControlType")]
    public enum FormatSearchBindControlType : short
    {
        /// <summary>
        /// Marked obsolete; TableBindControlType takes its place.
        /// </summary>
        NONE = 0,
        /// <summary>
        /// 表格控件,从查询返回的数据为 Master或是 Master + Detail【Detail 包含行】【注意内存】
        /// </summary>
        GridControl = 1,

        /// <summary>
        /// 交叉报表,从分析查询后只会返回 3个值
        /// 行标题、列标题和汇总的值
        /// </summary>
        PivotControl = 2,

        /// <summary>
        /// 树形控件 创建范本的汇总模式默认都是第2层。由前端中实现第3层的查找
        /// </summary>
        TreeListControl=3
    }
}
