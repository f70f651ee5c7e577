/*
 * String keys for cached data, held as constants. Keys containing {0} are composite format
 * templates that need an identifier filled in before use. Keys without a placeholder name one
 * fixed entry.
 */
using TORNERIA.Mobile.Core.Cache;

namespace TORNERIA.Mobile.Core.Cache
{
    public class CacheKey
    {
        public const string KEY_ApiResultCache = "API:{0}";
        public const string KEY_Company = "Company";
        public const string KEY_User = "UserList:{0}";
        public const string KEY_UserHeadURL = "UserHeadURLDic:{0}";
        public const string KEY_LockedUser = "LockedUserList:{0}";
        public const string KEY_Dept = "DeptList:{0}";
        public const string KEY_Role = "RoleList:{0}";
        public const string KEY_DeptUser = "DeptUserList:{0}";
        public const string KEY_RoleUser = "RoleUserList:{0}";
        public const string KEY_UserLayout_Time = "UserLayoutTime:{0}";
        public const string KEY_UserLayout_Content = "UserLayoutContent:{0}";
        public const string KEY_RecentContacts = "RecentContacts:{0}";
        /// <summary>
        /// 消息群的标题：与老APP中 SoSettingCache中 CacheKey key = CacheKey.KEY_MessageGroupTitleList; 一致
        /// </summary>
        public const string KEY_MessageGroupTitleList = "MessageGroupTitleList";
        public const string KEY_MessageGroupInfo_Content = "MessageGroupInfoContent:{0}";

        /// <summary>
        /// This is the only template with two placeholders, and they are joined by underscores
        /// rather than a colon. Two arguments must therefore be supplied when it is formatted.
        /// </summary>
        public const string Key_LookShiftByUser = "LookShiftByUser_{0}_{1}";

        /// <summary>
        /// app版本号 + 系统类型
        /// </summary>
        public const string Key_VersionUpdateTime = "Key_VersionUpdateTime";

        /// <summary>
        /// 首页config
        /// </summary>
        public const string Key_DashboardKey = "Key_DashboardKey";
    }
}
