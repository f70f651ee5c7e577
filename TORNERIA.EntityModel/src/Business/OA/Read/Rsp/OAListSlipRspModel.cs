/*
 * Extends the sliding-list API result with a pending count, and the constructor passes everything
 * else to the base.
 */
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.EntityModel.Result;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Read.Rsp
{
    /// <summary>
    /// OA列表滑动数据模型
    /// </summary>
    public class OAListSlipRspModel<T> : ApiArraySlipResult<T>
    {
        public OAListSlipRspModel()
        {
        }

        /// <summary>
        /// The items, the request and the result's first and last dates go to the base constructor;
        /// pendCnt is 0 when omitted.
        /// </summary>
        public OAListSlipRspModel(List<T> oas, Req.OAListSlipReqModel post,
            DateTimeOffset? resFirstDate, DateTimeOffset? resLastDate, int pendCnt = 0)
            : base(oas, post, resFirstDate, resLastDate)
        {
            PendingCount = pendCnt;
        }

        /// <summary>
        /// 待办数量
        /// </summary>
        public int PendingCount { get; set; }
    }
}
