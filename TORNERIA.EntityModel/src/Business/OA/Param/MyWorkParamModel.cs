using System;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// 日程参数
    /// </summary>
    public class MyWorkParamModel
    {
        /// <summary>
        /// 日程类型
        /// </summary>
        public MyWorkType WorkType { get; set; }

        /// <summary>
        /// 模糊查询类型
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// 向上翻动
        /// </summary>
        public bool UpSlide{ get; set; }

        /// <summary>
        /// 翻页日期
        /// </summary>
        public DateTime? PageDate { get; set; }
    }
}
