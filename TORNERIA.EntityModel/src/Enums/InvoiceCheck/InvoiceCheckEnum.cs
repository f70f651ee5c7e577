namespace TORNERIA.EntityModel.Enums.InvoiceCheck;

/// <summary>
/// 批次状态
/// </summary>
public enum BatchStatusType : short
{
    /// <summary>
    /// 等待提交
    /// </summary>
    Await,
    /// <summary>
    /// 提交中
    /// </summary>
    Submission,
    /// <summary>
    /// 已提交
    /// </summary>
    Submit,
    /// <summary>
    /// 已识别
    /// </summary>
    Recognition = 4,
    /// <summary>
    /// 已识别，等待提交到官方验证
    /// </summary>
    WaitSubmit,
    /// <summary>
    /// 完成
    /// </summary>
    End = 20
}

/// <summary>
/// 发票验证状态
/// </summary>
public enum CheckResultType : short
{
    /// <summary>
    /// 待验证
    /// </summary>
    AWait,
    /// <summary>
    /// 已识别待核验，一直停留在该状态的可当作核验不成功处理
    /// </summary>
    Find,
    /// <summary>
    /// 核验不成功
    /// </summary>
    NotFind,
    /// <summary>
    /// 不可识别
    /// </summary>
    NotDistinguish,
    /// <summary>
    /// 核验失败，发票取回的结果和上传的对不上，一般是手机号不匹配
    /// </summary>
    ResultNoMatch = 4,
    /// <summary>
    /// 识别完毕
    /// </summary>
    RecognitionFinish = 5,
    /// <summary>
    /// 错误
    /// </summary>
    Error = 10,
    /// <summary>
    /// 错误可重新核验, 当天的识别可以明天重试
    /// </summary>
    ErrorCanReCheck = 11,
    /// <summary>
    /// 当天识别可以明天重试
    /// </summary>
    ErrorCanReCheckToNextDay,
    /// <summary>
    /// 识别失败
    /// </summary>
    RecognitionFaid = 30,
}

public enum InvoiceCheckFunType
{
    /// <summary>
    /// 截图核验
    /// </summary>
    ScreenshotCheck = 1,
    /// <summary>
    /// API核验
    /// </summary>
    APICheck = 2
}

/// <summary>
/// 发票核验官方统一的accountApi
/// </summary>
public enum InvoiceCheckPlatformAPIType : short
{
    /// <summary>
    /// 默认
    /// </summary>
    Default,
    /// <summary>
    /// 截图
    /// </summary>
    Screenshot,
    /// <summary>
    /// 第三方集成参数
    /// </summary>
    ThridPartyAPI
}
/// <summary>
/// 发票核验来源类型
/// </summary>
public enum InvoiceCheckSourceType : short
{
    /// <summary>
    /// 手动输入
    /// </summary>
    Input,
    /// <summary>
    /// 图片识别
    /// </summary>
    Image,
    /// <summary>
    /// pdf解析
    /// </summary>
    Pdf = 3
}
