using TORNERIA.EntityModel.Enums.Integral;
using System;

namespace TORNERIA.EntityModel.Param.Integral
{
    /// <summary>
    /// 读取日志
    /// </summary>
    public class ReadLogParamModel
    {
        /// <summary>
        /// 积分类型
        /// </summary>
        public IntegralType IntegralType { get; set; }
        /// <summary>
        /// 过滤日期,2024-01
        /// </summary>
        public DateTime FilterDate { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 用户标识
        /// </summary>
        public int UserSign { get; set; }
    }
}
