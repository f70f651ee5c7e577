using TORNERIA.EntityModel.Enums.Common;

namespace TORNERIA.EntityModel.Common
{
    /// <summary>
    /// The text of a QR code: what it holds and the (encrypted) data.
    /// </summary>
    public class QRCodeModel
    {
        public QRCodeType DataType { get; set; }
        public string Data { get; set; }
    }
}
