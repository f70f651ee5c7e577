/*
 * Short-backed BOM status: Normal is 0, followed by Design, Sample and Void.
 */
namespace TORNERIA.EntityModel.Enums.Business.Production
{
    public enum BOMStatusType : short
    {
        Normal = 0,
        Design = 1,
        Sample = 2,
        Void = 3
    }
}
