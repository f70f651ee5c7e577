/*
 * Partner kinds C (0) and S (1); Customer is an alias equal to C, so the two compare equal.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum PartnerType : int
    {
        C = 0,

        S = 1,
        // 移动端代码使用的名称
        Customer = C,
    }
}
