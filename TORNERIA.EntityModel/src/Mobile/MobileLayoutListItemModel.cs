using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// 布局列表项目
    /// </summary>
    public class MobileLayoutListItemModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 布局名称
        /// </summary>
        public string  Name { get; set; }

        /// <summary>
        /// 设计的类型
        /// </summary>
        public ProjectType ObjType { get;  set; }

        /// <summary>
        /// 对应的单据编号
        /// </summary>
        public string ObjCode { get; set; }

        /// <summary>
        /// 是否有审批
        /// </summary>
        public bool Comment { get; set; }

        /// <summary>
        /// 是否有评分
        /// </summary>
        public bool NeedScore { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public long UpdateTimeMS { get; set; }
    }
}
