/*
 * Holds only the project's integer code and its name.
 */
namespace TORNERIA.EntityModel.BaseData
{
    /// <summary>
    /// OPRJ表经常重构，提供数据结构类对前端解耦
    /// </summary>
    public class ProjectModel
    {
        public int PrjCode { get; set; }
        public string PrjName { get; set; }
    }
}
