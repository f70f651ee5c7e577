using TORNERIA.EntityModel.Enums.Integral;
using System;

namespace TORNERIA.EntityModel.Param.Integral
{
    /// <summary>
    /// 读取积分参数
    /// </summary>
    public class ReadMyIntegralParamModel
    {
        /// <summary>
        /// 积分类型
        /// </summary>
        public IntegralType IntegralType { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTimeOffset StartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTimeOffset EndDate { get; set; }

        /// <summary>
        /// 排行年
        /// </summary>
        public int RankYear { get; set; }
        /// <summary>
        /// 排行月
        /// </summary>
        public int RankMonth { get; set; }
    }
}
