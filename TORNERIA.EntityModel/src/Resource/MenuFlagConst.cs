namespace TORNERIA.EntityModel.Resource
{
    /// <summary>
    /// 菜单标识前缀
    /// </summary>
    public static class MenuFlagConst
    {
        /// <summary>
        /// 移动端功能
        /// </summary>
        public static string MobileFunFlag => "Mobile";
    }
}
