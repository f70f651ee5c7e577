using System;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// OA修改参数
    /// </summary>
    public class ChangeSixEventStatusParamModel: ChangeStatusParamModel
    {
        /// <summary>
        /// OA的事件索引
        /// </summary>
        public Int16 EventIndex { get; set; }

        /// <summary>
        /// 标记为已完成
        /// </summary>
        public bool Completed { get; set; }
    }
}
