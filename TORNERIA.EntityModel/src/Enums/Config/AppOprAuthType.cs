namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Stored as short; None is 0 for no app operation permission.
    /// </summary>
    public enum AppOprAuthType : short
    {
        None=0,
        /// <summary>
        /// 添加公告
        /// </summary>
        AddNotice=1,

        /// <summary>
        /// 增减积分
        /// </summary>
        AddInputIntegral = 2,

        /// <summary>
        /// 添加工友
        /// </summary>
        AddColleague =3,

        /// <summary>
        /// 管理知识库
        /// </summary>
        KnowledgeBaseManager =4,

        /// <summary>
        /// 发布公播
        /// </summary>
        AddBroadcast =5
    }
}
