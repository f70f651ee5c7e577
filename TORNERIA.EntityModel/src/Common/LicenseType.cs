/*
 * License kinds numbered 0 through 11 with explicit values, so stored numbers keep their meaning
 * even if members are reordered.
 */
namespace TORNERIA.EntityModel.Common
{
    /// <summary>
    /// 2023-10-29之前可以使用
    /// 2023-10-29开始只能使用新的授权认证方式
    /// </summary>
    public enum LicenseType
    {
        ERP = 0,
        Mobile = 1,
        Web_ExternalUser = 2,
        GoldTax = 3,
        Zhongdeng = 4,
        PDA = 5,
        OpenApi = 6,
        LowCode = 7,
        WeChat = 8,//已不使用， 需要注意 如果当前赋值需要赋值为空值
        Branch = 9,
        Email = 10,
        Sms = 11,

    }
}
