/*
 * Gauge shape: circular (0, the default) or linear (1).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum GaugeControlType : int
    {
        Circular = 0,

        Linear = 1
    }
}
