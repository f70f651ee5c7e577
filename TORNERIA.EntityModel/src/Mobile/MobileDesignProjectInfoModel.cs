using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// 设计的项目_返回的信息
    /// </summary>
    public class MobileDesignProjectInfoModel:ProjectSetting
    {
        /// <summary>
        /// 设计名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 包含的表单
        /// </summary>
        public List<FormView> Forms { get;  set; }=new List<FormView>();

    }
}
