namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 系统模块对象
    /// </summary>
    public class SysModuleModel
    {
        /// <summary>
        /// 模块编号
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 模板编号
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 是否是WEB模块
        /// </summary>
        public bool WebModule { get; set; }

        /// <summary>
        /// 是否使用个性化布局
        /// </summary>
        public bool UseCustomLayout { get; set; }
    }
}
