/*
 * Invoice-check message kind: Check is 0, ImageRecognition is 1.
 */
namespace TORNERIA.EntityModel.Business.Message
{
    public enum InvoiceCheckMessageType
    {
        Check=0,
        ImageRecognition = 1
    }
}
