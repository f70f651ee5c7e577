/*
 * Numbers the mobile modules; the later aliases reuse the core modules' values, and only
 * CRM_SalesClue adds a new one.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum MobileSystemModuleType
    {
        /// <summary>
        /// NONE is 0 for no mobile module.
        /// </summary>
        NONE = 0,
        
        Customer = 1,

        CustomerContact =2,

        Attendance = 3,

        Integral = 4,

        Project = 5,

        Knowledge = 6,
        /// <summary>
        /// 提醒模块
        /// </summary>
        Alarm=7,
        // 移动端代码使用的名称
        CustomerList = Customer,
        /// <summary>
        /// Since several names share one value, ToString on such a value may return any of its
        /// names.
        /// </summary>
        CRM_Customer = Customer,
        ContactList = CustomerContact,
        CRM_Contact = CustomerContact,
        ProjectList = Project,
        WIFISign = Attendance,
        WIFI_Sign = Attendance,
        AlertList = Alarm,
        AlertCount = Alarm,
        CRM_SalesClue = 8,
    }
}
