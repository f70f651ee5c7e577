/*
 * Master-data source filters with mobile aliases. All, Create, Created, CREATEBY, DirectFollower,
 * DIRECTFOLLOWER, ShareToMe, TOME, Concern, Responsible and Participants reuse the values 0 to 6.
 * NONE through ForMobileAllUsers add the new values 8 to 12.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum MasterDataSourceFilter
    {
        /// <summary>
        /// 所有
        /// </summary>
        ALL = 0,
        MeCreate = 1,
        MyDirectSubordinate = 2,
        /// <summary>
        /// 共享给我
        /// </summary>
        ShareMe = 3,
        /// <summary>
        /// 与我相关 我关注-我关联
        /// </summary>
        MeConcern=4,
        /// <summary>
        /// 我是控制者
        /// </summary>
        MeOwner = 5,
        /// <summary>
        /// 我是参与者
        /// </summary>
        MeParticipant=6,
        /// <summary>
        /// 总数据表相同
        /// </summary>
        ReadAllByCompanySetting = 7,
        // 移动端代码使用的名称
        All = ALL,
        Create = MeCreate,
        Created = MeCreate,
        CREATEBY = MeCreate,
        DirectFollower = MyDirectSubordinate,
        DIRECTFOLLOWER = MyDirectSubordinate,
        ShareToMe = ShareMe,
        TOME = ShareMe,
        Concern = MeConcern,
        Responsible = MeOwner,
        Participants = MeParticipant,
        /// <summary>
        /// NONE is 8, not 0, so a default value reads as ALL.
        /// </summary>
        NONE = 8,
        BPARTNER = 9,
        CUSTOMER = 10,
        FOLLOWER = 11,
        ForMobileAllUsers = 12,
    }
}
