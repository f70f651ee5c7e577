using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// 修改任务状态参数
    /// </summary>
    public class ChangeTodoStatusParamModel:ChangeStatusParamModel
    {
        /// <summary>
        /// 任务状态
        /// </summary>
        public OATodoStatus Status { get; set; }
    }
}
