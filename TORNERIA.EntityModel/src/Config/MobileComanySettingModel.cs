/*
 * Groups the mobile-side company settings. These include flags for adding customers, suppliers and
 * projects, the sign-in choice and user, business partner and device rules, share-choice flags, an
 * integral settings object and direct approval.
 */
using TORNERIA.EntityModel.Business.Integral.Setting;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    public class MobileComanySettingModel
    {
        public bool AddCustome { get; set; }
        public bool AddSupplier { get; set; }
        public bool AddProject { get; set; }
        public SigninShooseType SignCC { get; set; }
        public int SignCCUser { get; set; }
        public bool SignBPartnerNotNull { get; set; }
        public bool BindDevice { get; set; }

        public bool ShareChooseAllBP { get; set; }
        public bool ShareChooseAllProject { get; set; }
        public bool ShareChooseAllCntct { get; set; }
        /// <summary>
        /// This property has no initializer, so it stays null unless it is set or filled by
        /// deserialization.
        /// </summary>
        public IntegralSettingModel IntegralSetting { get; set; }
        /// <summary>
        /// 允许直接审批
        /// </summary>
        public bool AllowDirectApprove { get; set; }
    }
}
