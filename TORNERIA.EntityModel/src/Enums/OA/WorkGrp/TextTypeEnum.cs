namespace TORNERIA.EntityModel.Enums.OA.WorkGrp;

/// <summary>
/// Text is 0 and is the default.
/// </summary>
public enum TextTypeEnum : int
{
    /// <summary>
    /// 简约文本
    /// </summary>
    Text = 0,
    /// <summary>
    /// 附件
    /// </summary>
    Attach = 1,
    /// <summary>
    /// 已绑定的动作
    /// </summary>
    OaDocEntry = 2,
    /// <summary>
    /// 自定义函数调用
    /// </summary>
    Custom = 3
}
