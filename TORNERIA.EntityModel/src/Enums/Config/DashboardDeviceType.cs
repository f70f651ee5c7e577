/*
 * Target device of a dashboard, PC (0, the default) or Mobile (1), stored as short.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum DashboardDeviceType : short
    {
        PC = 0,

        Mobile = 1
    }
}
