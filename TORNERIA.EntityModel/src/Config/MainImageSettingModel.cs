using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// Height defaults to 70 and Images defaults to an empty list. IntervalTime has no default and
    /// starts at 0.
    /// </summary>
    public class MainImageSettingModel
    {
        /// <summary>
        /// 图片间隔时间
        /// </summary>
        public int IntervalTime { get; set; }

        /// <summary>
        /// 图片高度
        /// </summary>
        public int Height { get; set; } = 70;

        /// <summary>
        /// 图片列表
        /// </summary>
        public List<MainImageItemModel> Images { get; set; } = new List<MainImageItemModel>();
    }

    public class MainImageItemModel
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// 图片地址
        /// </summary>
        public string Url { get; set; }
    }
}
