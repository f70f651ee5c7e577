/*
 * Carries a score for one OA document of a given order type, together with a comment. The comment
 * is never null, because the setter replaces null with a new empty CommentDBModel.
 */
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// OA标签参数
    /// </summary>
    public class ScoreParamModel
    {
        /// <summary>
        /// 模块类型
        /// </summary>
        public OAOrderType OrderType { get; set; }

        /// <summary>
        /// OA单据
        /// </summary>
        public long DocEntry { get; set; }

        /// <summary>
        /// 评分
        /// </summary>
        public short Score { get; set; }

        CommentDBModel comment = new CommentDBModel();
        /// <summary>
        /// 评论
        /// </summary>
        public CommentDBModel Comment
        {
            get { return comment; }
            set
            {
                // A null assignment becomes a new empty comment, so code that reads Comment can
                // use it without checking for null.
                comment = value ?? new CommentDBModel();
            }
        }
    }

}
