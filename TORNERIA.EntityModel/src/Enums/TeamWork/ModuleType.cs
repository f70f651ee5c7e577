namespace TORNERIA.EntityModel.Enums.TeamWork
{
    /// <summary>
    /// 功能类型 系统模块=0, 项目查询=1, OA模块=2, 报表=3,模块分组= 4
    /// </summary>
    public enum ModuleType
    {
        /// <summary>
        /// 系统模块
        /// </summary>
        System = 0,
        /// <summary>
        /// 项目查询
        /// </summary>
        Project = 1,
        /// <summary>
        /// OA模块
        /// </summary>
        OA = 2,
        /// <summary>
        /// 报表
        /// </summary>
        Report = 3,
        /// <summary>
        /// 模块分组
        /// </summary>
        ModuleGroup = 4,
        /// <summary>
        /// 表单模板
        /// </summary>
        Template = 5,
        /// <summary>
        /// 仪表盘功能
        /// </summary>
        Dashboard = 6,
        /// <summary>
        /// 外部模块
        /// </summary>
        ExternalModule = 7,
        // 移动端代码使用的名称
        Design = Project,
        DesignModule = Project,
        ExtendForm = OA,
        Form = Report,
        OADynamicList = ModuleGroup,
        OAMoudle = OA,
        OA单 = OA,
        ShortCutPage = ModuleGroup,
        SystemModule = System,
        X5Report = ExternalModule,
        其他 = 18,
    }
}
