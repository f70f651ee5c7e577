using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.ProjectTools
{
    /// <summary>
    /// 单据配置复制请求数据模型
    /// </summary>
    public class DocumentConfigCopyModel
    {
        /// <summary>
        /// 来源单据ID
        /// </summary>
        public string SourceFormID { get; set; }
        /// <summary>
        /// 单据类型：True：UDO；False：单据
        /// </summary>
        public bool IsUdo { get; set; }
        /// <summary>
        /// 是否复制单据配置
        /// </summary>
        public bool IsFormConfig { get; set; }
        /// <summary>
        /// 是否复制查询格式化
        /// </summary>
        public bool IsFormatSearch { get; set; }
        /// <summary>
        /// 是否复制单据布局
        /// </summary>
        public bool IsFormLayout { get; set; }

        /// <summary>
        /// Maps source tables to target forms and tables for the copy.
        /// </summary>
        public List<DocumentCopyTableMapModel> TableMaps { get; set; }
    }
}
