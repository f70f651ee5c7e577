/*
 * Holds the file name and file path of the sound used for new messages.
 */
namespace TORNERIA.EntityModel.Config
{
    public class MessageSettingModel
    {
        /// <summary>
        /// 新消息声音的文件名
        /// </summary>
        public string NewMsgSoundFileName { get; set; }

        /// <summary>
        /// 新消息声音的文件路径
        /// </summary>
        public string NewMsgSoundFilePath { get; set; }
    }
}
