/*
 * Describes a form by its ID, name, master table and single key field, two behaviour flags, and
 * the detail tables that belong to it.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.App.Form
{
    public class AppFormInfoModel
    {
        public string FormID { get; set; }

        public string FormName { get; set; }

        public string MasterTable { get; set; }

        public string KeyField { get; set; }
        /// <summary>
        /// 是否允许添加自定义字段
        /// </summary>
        public bool AllowCustomField { get; set; }
        /// <summary>
        /// 是否不初始化OwnerCode
        /// </summary>
        public bool NotInitOwnerCode { get; set; }

        /// <summary>
        /// Starts as an empty list, so detail tables can be added without a null check.
        /// </summary>
        public List<AppFormDetailModel> Details { get; set; } = new List<AppFormDetailModel>();
    }
}
