using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;

namespace TORNERIA.EntityModel.Business.TeamWork.Rsp
{
    /// <summary>
    /// 团队模块输出模型
    /// </summary>
    [Obsolete("不在使用")]
    public class ModuleRspModel
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ModuleRspModel()
        {
            ModuleCode = string.Empty;
			ModuleName = string.Empty;
		}

        /// <summary>
        /// 模块代码（ no.模块类型+ID ）
        /// </summary>
        public string ModuleCode { get; set; }
		/// <summary>
		/// 模块类型
		/// </summary>
		public ModuleType ModuleType { get; set; }
        /// <summary>
        /// 图标索引
        /// </summary>
        [Obsolete("不再使用")]
        public long ImageIndex { get; set; }
        /// <summary>
        /// 图标URL
        /// </summary>
        public string ImageUrl { get; set; }
        /// <summary>
        /// 图标完整URL
        /// </summary>
        [Obsolete("不再使用")]
        public string ImageFullUrl { get; set; }
        /// <summary>
        /// （绑定的）项目ID，UserWork则不显示值
        /// </summary>
        public int ProjectID { get; set; }
        /// <summary>
        /// 绑定的审批类型
        /// </summary>
        public OAOrderType OAOrderType { get; set; }
        /// <summary>
        /// 审批ID
        /// </summary>
        public string FormID { get; set; }
		/// <summary>
		/// 模块名称
		/// </summary>
		public string ModuleName { get; set; }
        /// <summary>
        /// 模块模板列表
        /// </summary>
        public List<ModuleTemplateModel> TemplateList
        {
            // Never returns null. While the backing field is null, each read returns a new empty
            // list that is not stored, so items added to it are lost.
            get => templateList ?? new List<ModuleTemplateModel>();
            set
            {
                // Swaps the reference only. A list assigned earlier is left untouched, including
                // the caller's own instance.
                if (value != null)
                {
                    // The assigned list is kept by reference, not copied, and caller changes show
                    // through. Assigning null replaces the previous list with a new empty one.
                    templateList = value;
                }
                else
                {
                    templateList = new List<ModuleTemplateModel>();
                }
            }
        }
        private List<ModuleTemplateModel> templateList = new List<ModuleTemplateModel>();
	}
}
