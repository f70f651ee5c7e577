namespace TORNERIA.EntityModel.Enums.Scan
{
    public enum ScanAllowType : short
    {
        /// <summary>
        /// NotAllow is 0, so an unset value denies.
        /// </summary>
        NotAllow,
        Allow
    }

    public enum ScanBtnType : short
    {
        /// <summary>
        /// NotShow is 0 and is the default.
        /// </summary>
        NotShow,
        Scan,
        ConfirmNum
    }

    /// <summary>
    /// These are implicit from 0. The values may also be used as positions in a list of permission
    /// checks.
    /// </summary>
    public enum ScanCheckAuthType
    {
        /// <summary>
        /// 顾问单校验
        /// </summary>
        ConsultantCheck,

        /// <summary>
        /// 允许输入数量
        /// </summary>
        AllowInputQty,

        /// <summary>
        /// 允许修改数量
        /// </summary>
        AllowModifyQty,

        /// <summary>
        /// 允许添加商品
        /// </summary>
        AllowAddItem,//暂时没有使用

        /// <summary>
        /// 允许删除行
        /// </summary>
        AllowDeleteItem
    }

    /// <summary>
    /// NotCheck is 0, so an unset mode skips checking.
    /// </summary>
    public enum ScanCheckModelType : short
    {
        /// <summary>
        /// 不检查
        /// </summary>
        NotCheck,

        /// <summary>
        /// 系统匹配
        /// </summary>
        SysCheck,

        /// <summary>
        /// 顾问单
        /// </summary>
        ConsultantCheck
    }

    public enum ScanDocStatusType : short
    {
        /// <summary>
        /// This starts at 1. This enum has Canceled = 2 and Closed = 3, which is the reverse of
        /// DocumentStatusType.
        /// </summary>
        Open = 1,
        Canceled,
        Closed
    }
}
