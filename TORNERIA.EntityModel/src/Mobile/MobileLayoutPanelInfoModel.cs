using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// 布局面板信息模型
    /// </summary>
    public class MobileLayoutPanelInfoModel
    {
        /// <summary>
        /// 设计的类型
        /// </summary>
        public ProjectType ProjectObjType { get; set; }

        /// <summary>
        /// 对应的单据编号
        /// </summary>
        public string ProjectObjCode { get; set; }

        /// <summary>
        /// 设计名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 表单标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 表单的ID
        /// </summary>
        public string GuidCode { get; set; }
    }
}
