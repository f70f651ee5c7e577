/*
 * Starts with None = 1, so Query, User and Attachment are 2, 3 and 4.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum AsyncGetDisvalueEnum
    {
        None = 1,
        Query,
        User,
        Attachment
    }
}
