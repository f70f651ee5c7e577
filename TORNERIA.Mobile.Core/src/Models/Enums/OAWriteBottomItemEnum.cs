/*
 * Bottom-bar items count from Emoji = 1 up to Custom = 17. The trailing names At, Contact,
 * Recoder, Voice and Tools only alias earlier items.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAWriteBottomItemEnum
    {
        Emoji = 1,
        VoiceRecord,
        VoiceToWord,
        AT,
        Add,
        Project,
        Partern,
        Customer,
        File,
        Contacts,
        IconLabel,
        Link,
        Location,
        CallBack,
        Alert,
        Image,
        Custom,
        At = AT,
        Contact = Contacts,
        Recoder = VoiceRecord,
        Voice = VoiceToWord,
        Tools = Add,
    }
}
