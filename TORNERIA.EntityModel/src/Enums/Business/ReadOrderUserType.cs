namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// Normal is 0.
    /// </summary>
    public enum ReadOrderUserType
    {
        /// <summary>
        /// 普通用户
        /// </summary>
        Normal=0,
        /// <summary>
        /// 有权限查看单据
        /// </summary>
        SuperUser = 1,
        /// <summary>
        /// 单据显示的自己当前使用
        /// 如果原来的个人编码失效 当前同事离职了，则使用默认负责人的个人编码
        /// </summary>
        OwnerCode = 2,
        /// <summary>
        /// 创建者
        /// </summary>
        Creater=3,
    }
}
