/*
 * Comment submitted as an approval action: the stored comment fields plus the chosen status and
 * who or which stage handles the order next.
 */
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Enums.Approve;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Comment.Handler
{
    public class ApproveCommentModel : CommentDBModel
    {
        /// <summary>
        /// Action taken in this comment; the user, countersign and stage fields below supply the
        /// targets that action needs.
        /// </summary>
        public ApproveStatus ApproveStatus { get; set; }
        /// <summary>
        /// 如果审批中需要指定下一个处理人，则指定之
        /// </summary>
        public int NextApproveUser { get; set; }
        /// <summary>
        /// 会签的人员，一组会签人至少有一人同意，则该审批流向会签之后，否则回扣
        /// <para></para>
        /// 第1组{第1个，第2个}，第2组{第1个，第2个}...第n组{第1个，第2个}
        /// </summary>
        public List<int> Countersign { get; set; }
        /// <summary>
        /// 任意打回时需要打回到的审批人
        /// </summary>
        public int NewApporveUser { get; set; }
        /// <summary>
        /// 审批人转他审
        /// </summary>
        public int BeAgencyUser { get; set; }
        /// <summary>
        /// 审批到阶段通过，使用该属性指明下个审批阶段的编号
        /// </summary>
        public int BackStageID { get; set; }
        /// <summary>
        /// 不再使用,使用 NextDynamicStageApproveUsers 
        /// </summary>
        [Obsolete("不再使用,使用 NextDynamicStageApproveUsers ")]
        public List<int> NextStageApproveUsers { get; set; }
        /// <summary>
        /// 指定下个阶段的审批人
        /// </summary>
        public List<DynamicStageApproveUserModel> NextDynamicStageApproveUsers { get; set; }
    }
}
