using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Report.Functions
{
    /// <summary>
    /// 报表操作的参数项目
    /// 保存的参数是@Param_
    /// </summary>
    public class ReportFunctionParamItemModel
    {
        /// <summary>
        /// 对应表名称
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 对应字段
        /// </summary>
        public List<string> Fields { get; set; }

        /// <summary>
        /// 参数名
        /// </summary>
        public string ParamName { get; set; }
    }
}
