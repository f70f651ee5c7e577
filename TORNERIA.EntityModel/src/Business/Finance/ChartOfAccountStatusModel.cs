using TORNERIA.EntityModel.Enums.Finance;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Finance
{
    /// <summary>
    /// Lists the usage states for one table and field pair. Status starts as an empty list rather
    /// than null, so callers can add to it or loop over it straight away.
    /// </summary>
    public class ChartOfAccountStatusModel
    {
		/// <summary>
		/// 使用表名
		/// </summary>
        public string UseTable { get; set; }
		/// <summary> 
		/// 使用字段
		/// </summary>
		public string UseField { get; set; }
		/// <summary>
		/// 状态
		/// </summary>
		public List<AccountStatusType> Status { get; set; } = new List<AccountStatusType>();
    }
}
