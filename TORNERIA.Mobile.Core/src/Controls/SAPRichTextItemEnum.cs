/*
 * Names five kinds of rich-text item, starting from Nothing.
 */
namespace TORNERIA.Mobile.Core.Controls
{
    public enum SAPRichTextItemEnum
    {
        Nothing,
        Email,
        Web,
        PhoneNum,
        OAAT
    }
}
