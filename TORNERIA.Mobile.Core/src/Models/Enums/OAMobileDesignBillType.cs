/*
 * Two bill types: Normal is 0 and Alert is 1.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAMobileDesignBillType
    {
        Normal,
        Alert
    }
}
