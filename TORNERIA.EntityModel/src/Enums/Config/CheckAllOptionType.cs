/*
 * A check-all option is off (0, the default) or on, with or without its caption shown.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum CheckAllOptionType : int
    {
        NotEnabled=0,

        EnabledAndShowCaption = 1,

        EnabledAndNotShowCaption =2,
    }
}
