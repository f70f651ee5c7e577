/*
 * Carries a task status change for one document. It holds the document number from the base class,
 * the new status, an optional comment and OptDate. The Comment property never returns null.
 */
using System;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// 修改任务状态参数
    /// </summary>
    public class ChangeTaskStatusParamModel:ChangeStatusParamModel
    {
        /// <summary>
        /// 任务状态
        /// </summary>
        public OATaskStatus Status { get; set; }

        /// <summary>
        /// Starts as an empty comment, so a request that omits Comment still gives callers an
        /// object.
        /// </summary>
        private CommentDBModel comment = new CommentDBModel();
        /// <summary>
        /// 评论信息
        /// </summary>
        public CommentDBModel Comment {
            get { return comment; }
            set {
                // Assigning null does not clear the property. It installs a new empty comment, so
                // callers can read Comment without checking for null.
                if (value != null)
                {
                    comment = value;
                }
                else
                {
                    comment = new CommentDBModel();
                }
            }
        }
        /// <summary>
        /// 用于兼容补数据
        /// </summary>
        public DateTimeOffset OptDate { get; set; }
    }
}
