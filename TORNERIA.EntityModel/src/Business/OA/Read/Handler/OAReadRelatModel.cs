using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.Follow.Resp;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.EntityModel.Business.OA.Read.Handler
{
    /// <summary>
    /// OA信息的相关信息
    /// </summary>
    public class OAReadRelatModel
    {
        /// <summary>
        /// OA所有评论，同OAAttachmentRelatBLL
        /// </summary>
        public List<CommentDBModel> AllComments { get; set; }
        /// <summary>
        /// OA所有点赞，同OAAttachmentRelatBLL
        /// </summary>
        public List<PraiseRespModel> AllPraises { get; set; }
        /// <summary>
        /// OA所有阅读，同OAAttachmentRelatBLL
        /// </summary>
        public List<OaReadRecordModel> AllReads { get; set; }
        /// <summary>
        /// OA所有未读，同OAAttachmentRelatBLL
        /// </summary>
        public List<OABaseRelationUserModel> AllPendingReads { get; set; }
        /// <summary>
        /// OA所有关联用户，同OAAttachmentRelatBLL
        /// </summary>
        public List<OABaseRelationUserModel> AllRelationUsers { get; set; }
    }
}
