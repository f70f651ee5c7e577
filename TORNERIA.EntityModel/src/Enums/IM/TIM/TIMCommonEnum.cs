namespace TORNERIA.EntityModel.Enums.IM.TIM;

/// <summary>
/// 图片格式
/// </summary>
public enum TIMImageFormatEnum
{
    /// <summary>
    /// Other is 0 and covers formats that are not listed.
    /// </summary>
    Other = 0,
    BMP = 1,
    JPG = 2,
    GIF = 3,
}
/// <summary>
/// 图片类型
/// </summary>
public enum TIMImageInfoTypeEnum
{
    /// <summary>
    /// This starts at 1, and 0 is not an image kind.
    /// </summary>
    Original = 1, //原图
    Big = 2,
    Thumbnail = 3,
}
/// <summary>
/// 自定义消息类型
/// </summary>
public enum TIMMsgCustomContentTypeEnum
{
    /// <summary>
    /// This is the only custom content type and has value 0.
    /// </summary>
    AgreeAddFriend = 0,
}

/// <summary>
/// These are explicit values from 0 to 6. Text is the default.
/// </summary>
public enum TIMMsgTypeEnum //消息类型
{
    TIMTextElem = 0,
    TIMLocationElem = 1,
    TIMFaceElem = 2,
    TIMCustomElem = 3,
    TIMSoundElem = 4,
    TIMImageElem = 5,
    TIMFileElem = 6
}

/// <summary>
/// 推送标识
/// </summary>
public enum TIMPushFlagEnum
{
    /// <summary>
    /// Push is 0, so an unset flag means the message is pushed.
    /// </summary>
    Push = 0, //推送
    NotPush = 1, //不推送
}

public enum TIMSyncOptionEnum
{
    /// <summary>
    /// This starts at 1, so 0 means neither option.
    /// </summary>
    Sync = 1, //消息同步
    NotSync = 2, //消息不同步
}
