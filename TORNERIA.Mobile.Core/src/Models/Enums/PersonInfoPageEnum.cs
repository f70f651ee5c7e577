/*
 * Names person-info page rows, from None at 0 to MyAssitant at 24. Head is an alias of HeadIcon,
 * while later names such as NickerName and Telephone get values of their own.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum PersonInfoPageEnum
    {
        None,
        HeadIcon,
        Name,
        Sex,
        Birthday,
        CompanyCode,
        NickName,
        Phone,
        QQ,
        Email,
        Leader,
        Assistant,
        Dept,
        Position,
        Remark,
        ChangePassword,
        ClearCompanyCache,
        NickerName,
        Telephone,
        LeaderName,
        AssistantName,
        Role,
        ResetAccount,
        MyBoss,
        MyAssitant,
        Head = HeadIcon,
    }
}
