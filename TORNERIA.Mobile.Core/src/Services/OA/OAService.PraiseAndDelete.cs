/*
 * Sends the like, delete and delete-comment requests for an OA document through the company's
 * CallApiAsync and reduces each reply to a bool. The document keys go as post data, not as URL
 * arguments.
 */
using System.Threading.Tasks;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Services.OA
{
    /// <summary>
    /// The like, delete and delete-comment calls of the OA cells.
    /// </summary>
    public static partial class OAService
    {
        /// <summary>
        /// Likes the document, or takes the like back when the user has one.
        /// </summary>
        public static async Task<bool> OAPraise(CompanyModel company, OABaseModel oaModel)
        {
            // Besides DocEntry and OrderType, the like call also sends FormID. If the API key is
            // missing from the config, CallApiAsync returns null instead of an envelope.
            var result = await company.CallApiAsync<ApiItemResult<bool>>(ApiType.OA_Prasie, null,
                Args(("DocEntry", oaModel.DocEntry), ("OrderType", oaModel.OrderType), ("FormID", oaModel.FormID)));
            return IsOk(result);
        }

        public static async Task<bool> OADelete(CompanyModel company, OABaseModel oaModel)
        {
            // Delete only needs the bare envelope, which carries no result payload, so ApiResult
            // is the reply type.
            var result = await company.CallApiAsync<ApiResult>(ApiType.OA_Delete, null,
                Args(("DocEntry", oaModel.DocEntry), ("OrderType", oaModel.OrderType)));
            return IsOk(result);
        }

        public static async Task<bool> OADeleteComment(CompanyModel company, long docEntry, long code)
        {
            // The comment is found by its document's DocEntry together with its own Code.
            var result = await company.CallApiAsync<ApiResult>(ApiType.OA_DeleteComment, null,
                Args(("DocEntry", docEntry), ("Code", code)));
            return IsOk(result);
        }
    }
}
