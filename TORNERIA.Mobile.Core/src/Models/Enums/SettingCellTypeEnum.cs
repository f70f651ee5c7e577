/*
 * Names settings-screen cells: seven values from 1 to 7 after None, plus four aliases that share
 * those values.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum SettingCellTypeEnum
    {
        /// <summary>
        /// None is 0 and means no setting cell.
        /// </summary>
        None,
        PrivatePolicy,
        ServiceAgreement,
        UngisterPhone,
        ChangeUserPassword,
        About,
        CompanyInfo,
        UploadLog,
        PrivacyPolicy = PrivatePolicy,
        AccountCancellation = UngisterPhone,
        ChangePassword = ChangeUserPassword,
        /// <summary>
        /// UpdateLog shares UploadLog's value 7, so the two compare equal.
        /// </summary>
        UpdateLog = UploadLog,
    }
}
