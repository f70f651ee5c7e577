using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Config.ProjectTools
{
    /// <summary>
    /// 单据配置复制模型
    /// </summary>
    public class DocumentCopyTableMapModel
    {
        /// <summary>
        /// 目标单据ID
        /// </summary>
        public string TargetFormID { get; set; }
        /// <summary>
        /// 来源表名
        /// </summary>
        public string SourceTableName { get; set; }
        /// <summary>
        /// 目标表名
        /// </summary>
        public string TargetTableName { get; set; }
    }
}
