using System;

namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// All is 0, so a default value means no status filter.
    /// </summary>
    public enum ProjectStatusType : Int16
    {
        All = 0,
        /// <summary>
        /// 运行
        /// </summary>
        Run = 1,
        /// <summary>
        /// 已完成
        /// </summary>
        Closed = 2,
        /// <summary>
        /// 已作废
        /// </summary>
        Canceled = 3,
        // 移动端代码使用的名称
        Create = Run,
        Cancel = Canceled,
    }
}
