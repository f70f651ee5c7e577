/*
 * Short-backed yes/no for reports; No is 0, so an unset value means No.
 */
namespace TORNERIA.EntityModel.Enums.Business.Report
{
    public enum YesNoType : short
    {
        No = 0,
        Yes = 1
    }
}
