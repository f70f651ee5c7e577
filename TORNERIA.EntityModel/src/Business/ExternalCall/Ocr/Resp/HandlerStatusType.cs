/*
 * Result codes for an OCR call, ranging from platform-service, charge, API and auth errors to Fail
 * or Succ.
 */
namespace TORNERIA.EntityModel.Business.ExternalCall.Ocr.Resp
{
    public enum HandlerStatusType
    {
        PlatServiceCallError=1,
        ChargeError=2,
        ApiCallError=3,
        AuthError=4,
        Fail = 5,
        Succ = 6
    }

}
