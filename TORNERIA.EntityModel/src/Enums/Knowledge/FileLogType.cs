namespace TORNERIA.EntityModel.Enums.Knowledge;

public enum FileLogType : short
{
    /// <summary>
    /// 阅读
    /// </summary>
    Read,
    /// <summary>
    /// 下载
    /// </summary>
    DownLoad,
    /// <summary>
    /// 上传
    /// </summary>
    Upload
}
