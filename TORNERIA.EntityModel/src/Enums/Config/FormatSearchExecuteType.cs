namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Fill is 0, so an unset lookup runs on fill; RefreshTableAndEventFill combines RefreshTable
    /// and EventFill.
    /// </summary>
    public enum FormatSearchExecuteType : int
    {
        /// <summary>
        /// 填充数据
        /// </summary>
        Fill = 0,
        /// <summary>
        /// 值变更时查找
        /// </summary>
        ControlValueChanged = 1,
        /// <summary>
        /// 事件填充
        /// </summary>
        EventFill=2,
        /// <summary>
        /// 批量查找更新
        /// </summary>
        BatchControlValueChanged =3,
        /// <summary>
        /// 行删除
        /// </summary>
        DeleteDetailRow=4,
        /// <summary>
        /// 新增时刷新
        /// </summary>
        AddingRefresh = 5,
        /// <summary>
        /// 刷新表格
        /// </summary>
        RefreshTable = 6,
        /// <summary>
        /// 刷新表格并且事件填充
        /// </summary>
        RefreshTableAndEventFill=7,
        // 移动端代码使用的名称
        DeleteRow = DeleteDetailRow,
        Refresh = RefreshTable,
    }
}
