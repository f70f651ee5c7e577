/*
 * Holds one page of an OA list read: the items, which must be OABaseModel subtypes, plus the page
 * size, the accompanying data and a pending-approval count.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA.Read.Handler;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Read
{
    /// <summary>
    /// OA通用列表读取模型
    /// </summary>
    public class ReadListModel<T> where T : OABaseModel
    {
        public List<T> List { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// 伴随数据
        /// </summary>
        public OAReadRelatModel Relat { get; set; }
        /// <summary>
        /// 待审批数
        /// </summary>
        public int PendingCount { get; set; }
    }
}
