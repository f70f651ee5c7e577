namespace TORNERIA.EntityModel.Config
{
	/// <summary>
	/// Status rows in T_OUDW1. FormID and StatusValue together form the key.
	/// </summary>
	[TableInfo("T_OUDW1")]
	public class CustomStatusValueModel
	{
		[ColumnInfo(PrimaryKey = true)]
		public string FormID { get; set; }

		/// <summary>
		/// 状态值
		/// </summary>
		[ColumnInfo(PrimaryKey = true)]
		public string StatusValue { get; set; }

		/// <summary>
		/// 状态下界面所处模式 
		/// <para> 1 浏览 2 查询 4 新建 16 编辑 64 打印预览 128 处理中</para>
		/// </summary>
		[ColumnInfo(Name = "FormMode")]
		public string StatusFormMode { get; set; }

		/// <summary>
		/// 本级全部数据状态是否允许本级拷贝生成下级单据
		/// </summary>
		public bool AllowCopyTo { get; set; }
	}
}
