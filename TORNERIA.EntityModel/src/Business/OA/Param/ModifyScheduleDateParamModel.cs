using System;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// New start and end times for the document identified by DocEntry. Nothing here checks that
    /// StartDate is on or before EndDate.
    /// </summary>
    public class ModifyScheduleDateParamModel
    {
        /// <summary>
        /// OA2.0的 DocEntry 修改状态修改时间，数据库T_OABase 的[DocEntry]
        /// </summary>
        public long DocEntry { get; set; }

        /// <summary>
        /// OA开始时间
        /// </summary>
        public DateTimeOffset StartDate { get; set; }

        /// <summary>
        /// OA结束时间
        /// </summary>
        public DateTimeOffset EndDate { get; set; }
    }
}
