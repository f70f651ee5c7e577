namespace TORNERIA.EntityModel.Business.TeamWork.Handler
{
    /// <summary>
    /// 模块
    /// </summary>
    public class ModuleModel
    {
    }

    /// <summary>
    /// 模块模板
    /// </summary>
    public class ModuleTemplateModel
    {
    }
}
