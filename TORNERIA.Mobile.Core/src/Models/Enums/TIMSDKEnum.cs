namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum TIMSDKEnum
    {
        None,
        Login_Success,
        Login_Failed,
        Force_Offline,
        UserSig_Expired,
        Recive_Message,
        /// <summary>
        /// Has its own value, distinct from Login_Success, so a switch on the value can tell them
        /// apart.
        /// </summary>
        CallBack_Success,
        // 移动端页面使用的名称: 被踢下线, 收到公司推送
        KICKED_OFFLINE = Force_Offline,
        COMPANY_OFFLINE = Recive_Message,
    }
}
