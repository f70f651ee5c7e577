/*
 * Asks for a task's due date to be moved to DelayDate for the document DocEntry, with an optional
 * comment. Comment starts empty and swaps null for a new empty object, so it is never null.
 */
using System;
using TORNERIA.EntityModel.Business.OA.Comment.DB;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// 任务延期参数
    /// </summary>
    public class TaskDelayParamModel
    {
        /// <summary>
        /// 延期日期
        /// </summary>
        public DateTime DelayDate { get; set; }

        /// <summary>
        /// OA2.0的 DocEntry 修改状态修改时间，数据库T_OABase 的[DocEntry]
        /// </summary>
        public long DocEntry { get; set; }

        /// <summary>
        /// Initialized so that a request that never sets Comment still gives an object.
        /// </summary>
        private CommentDBModel comment = new CommentDBModel();
        /// <summary>
        /// 评论
        /// </summary>
        public CommentDBModel Comment
        {
            get { return comment; }
            set
            {
                // A non-null value is kept by reference. Null is replaced by a new empty comment
                // rather than stored.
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
    }
}
