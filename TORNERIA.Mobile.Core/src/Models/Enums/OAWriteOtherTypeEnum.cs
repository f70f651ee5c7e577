/*
 * None is 0, then Comment, Agree and Refuse are 1 to 3.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAWriteOtherTypeEnum
    {
        None,
        Comment,
        Agree,
        Refuse,
    }
}
