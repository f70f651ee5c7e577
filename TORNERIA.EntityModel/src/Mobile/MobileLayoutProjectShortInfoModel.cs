using System;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// 项目短信息模型
    /// </summary>
    public class MobileLayoutProjectShortInfoModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 对单据的应用类型
        /// </summary>
        public ProjectType ObjType { get; set; }

        /// <summary>
        /// 对应的单据编号
        /// </summary>
        public string ObjCode { get; set; }

        /// <summary>
        /// 是否有评论（备注）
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

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
