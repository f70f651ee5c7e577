/*
 * Node classes of an approval flow. Every subclass inherits only NodeType, so the class chosen for
 * a node must agree with its NodeType value. FlowLineCondDescModel stands outside that hierarchy.
 */
using TORNERIA.EntityModel.Enums.Business;

namespace TORNERIA.EntityModel.Business.WorkFlow
{
    /// <summary>
    /// 审批流节点, NodeType 决定具体类型 (见 WorkFlowNodeConvert)
    /// </summary>
    public class FlowBaseModel
    {
        public ApproveFlowNodeType NodeType { get; set; }
    }

    public class FlowStartModel : FlowBaseModel
    {
    }

    public class FlowEndModel : FlowBaseModel
    {
    }

    public class FlowLineModel : FlowBaseModel
    {
    }

    public class FlowIFElseModel : FlowBaseModel
    {
    }

    public class FlowStageModel : FlowBaseModel
    {
    }

    /// <summary>
    /// 审批线条件说明
    /// </summary>
    public class FlowLineCondDescModel
    {
    }
}
