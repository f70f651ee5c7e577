namespace TORNERIA.DataUtils.Models
{
    /// <summary> 请求/响应数据格式 </summary>
    public enum MediaFormatterType
    {
        Json = 0,
        JSON = Json,
        /// <summary> MessagePack 二进制 </summary>
        MessagePack = 1,
        /// <summary> 二进制数据, 以 MessagePack 编码 </summary>
        Protobuf = 2,
        XML = 3,
        /// <summary> 按 XML 处理 </summary>
        STXML = 4,
        /// <summary> 原始字节 </summary>
        Byte = 5,
    }
}
