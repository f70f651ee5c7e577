/*
 * Message kinds for inquiry, quote and data import, numbered from 1, so 0 has no name.
 */
namespace TORNERIA.EntityModel.Business.Message
{
    public enum ICMessageType
    {
        Inquiry = 1,
        Quote = 2,
        DataImport = 3
    }
}
