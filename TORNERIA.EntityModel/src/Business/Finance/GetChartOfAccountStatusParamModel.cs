namespace TORNERIA.EntityModel.Business.Finance
{
	/// <summary>
	/// 获取科目不可禁用原因
	/// </summary>
    public class GetChartOfAccountStatusParamModel
    {
		/// <summary>
		/// 分支机构标识
		/// </summary>
		public int BrchId {  get; set; }
		/// <summary>
		/// 科目编号
		/// </summary>
		public string AcctCode { get; set; }
    }
}
