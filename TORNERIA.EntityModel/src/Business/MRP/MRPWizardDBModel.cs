using System;

namespace TORNERIA.EntityModel.Business.MRP
{
    /// <summary>
    /// Mrp向导抬头
    /// </summary>
    [TableInfo("T_OMSN")]
    public class MRPWizardDBModel
	{
        /// <summary>
        /// 绝对值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int AbsEntry { get; set; }

        /// <summary>
        /// 解决方案编号
        /// </summary>
        public string MsnCode { get; set; }

        /// <summary>
        /// 解决方案名称
        /// </summary>
        public string MsnDesc { get; set; }

        /// <summary>
        /// 商户Id
        /// </summary>
        public int BrchId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public int UpdateUserSign { get; set; }

        /// <summary>
        /// 物料组
        /// </summary>
        public string ItemGroups { get; set; }

        /// <summary>
        /// 物料属性
        /// </summary>
        public string ItemFields { get; set; }

        /// <summary>
        /// 短周期开始日期
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 短周期结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 周期长度
        /// </summary>
        public short PeriodsLen { get; set; }

        /// <summary>
        /// 周期类型 D - Day W - Week M - Month Q - Quarter
        /// </summary>
        public char PeriodsType { get; set; }

        /// <summary>
        /// 生产休息日 Y - Yes N - No
        /// </summary>
        public char HldaysProd { get; set; }

        /// <summary>
        /// 采购推荐是否休假 Y - Yes N - No
        /// </summary>
        public char HldaysPurc { get; set; }

        /// <summary>
        /// 按厂装备是否忽略固定前置期 Y - Yes  N - No
        /// </summary>
        public char IgnoreCLT { get; set; }

        /// <summary>
        /// 排序类型 n - Item Code g - Item Group
        /// </summary>
        public char SortBy { get; set; }

        /// <summary>
        /// 仅按物料需求运行 Y - Yes N - No
        /// </summary>
        public char ItmReq { get; set; }

        /// <summary>
        /// 计算预览数 Y - Yes N - No
        /// </summary>
        public char Simulation { get; set; }

        /// <summary>
        /// 包括所有物料 Y - Yes N - No
        /// </summary>
        public char AllItems { get; set; }

        /// <summary>
        /// 按公司计划 Y - Yes N - No
        /// </summary>
        public char ByCompany { get; set; }

        /// <summary>
        /// 包含历史数据 Y - Yes N - No
        /// </summary>
        public char IncHisData { get; set; }

        /// <summary>
        /// 采购订单 Y - Yes N - No
        /// </summary>
        public char PurchOrder { get; set; }

        /// <summary>
        /// 采购申请 Y - Yes N - No
        /// </summary>
        public char PurchOAT { get; set; }

        /// <summary>
        /// 销售订单 Y - Yes N - No
        /// </summary>
        public char SalesOrder { get; set; }

        /// <summary>
        /// 预测销售订单 Y - Yes N - No
        /// </summary>
        public char SalesOAT { get; set; }

        /// <summary>
        /// 生产工单 Y - Yes N - No
        /// </summary>
        public char WorkOrder { get; set; }

        /// <summary>
        /// 计划调拨单 Y - Yes N - No
        /// </summary>
        public char Wtrq { get; set; }

        /// <summary>
        /// 物料需求 Y - Yes N - No
        /// </summary>
        public char Rots { get; set; }

        /// <summary>
        /// 库存 Y - Yes N - No
        /// </summary>
        public char ResInv { get; set; }

        /// <summary>
        /// 显示要求订单 Y - Yes N - No
        /// </summary>
        public char ReqOrder { get; set; }

        /// <summary>
        /// 包括采购订单日期填充 Y - Yes  N - No
        /// </summary>
        public char ExpandedPO { get; set; }

        /// <summary>
        /// 包括销售订单日期填充 Y - Yes  N - No
        /// </summary>
        public char ExpandedSO { get; set; }

        /// <summary>
        /// 包括库存日期填充 Y - Yes  N - No
        /// </summary>
        public char ExpdResINV { get; set; }

        /// <summary>
        /// 包括工单日期填充 Y - Yes  N - No
        /// </summary>
        public char ExpdWOR { get; set; }

        /// <summary>
        /// 包括需求日期填充 Y - Yes  N - No
        /// </summary>
        public char ExpdReq { get; set; }

        /// <summary>
        /// 显示销售订单 Y - Yes N - No
        /// </summary>
        public char BySaleOrder { get; set; }

        /// <summary>
        /// 显示明细需求 Y - Yes N - No
        /// </summary>
        public char ShowChildReq { get; set; }

        /// <summary>
        /// 库存水平  O - All information should be included   E - Inventory must be higher than or equal to zero   P - Inventory must be planned
        /// </summary>
        public char InvtLevel { get; set; }

        /// <summary>
        /// 预测绝对值
        /// </summary>
        public int FCTAbs { get; set; }

        /// <summary>
        /// 采购申请推荐建议 Y - Yes N - No
        /// </summary>
        public char RcmPO { get; set; }

        /// <summary>
        /// 生产计划建议 Y - Yes N - No
        /// </summary>
        public char RcmWO { get; set; }

        /// <summary>
        /// 建议默认仓库 Y - Yes N - No
        /// </summary>
        public char RCMDefWhs { get; set; }

        /// <summary>
        /// 计划调拨单建议 Y - Yes N - No
        /// </summary>
        public char RcmWTRQ { get; set; }

        /// <summary>
        /// 缺料齐套保障要求 Y - Yes N - No
        /// </summary>
        public char SaFo { get; set; }

        /// <summary>
        /// MRP范围-缺料齐套保障要求 0-所有物料 1-所有物料组别 2-所有物料属性 3-选择的物料
        /// </summary>
        public char SelectSaFo { get; set; }

        /// <summary>
        /// 仓库列表
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public System.Collections.Generic.List<MRPWizardWhsSelectedDBModel> WhsSelectedList { get; set; }

        /// <summary>
        /// 物料列表
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public System.Collections.Generic.List<MRPWizardItemDBModel> Items { get; set; }

        /// <summary>
        /// 工单订单列表
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public System.Collections.Generic.List<MRPWizardLimitOrderDBModel> LimitOrderList { get; set; }
    }

    /// <summary>
    /// Mrp向导仓库
    /// </summary>
    [TableInfo("T_OMSN1")]
    public class MRPWizardWhsSelectedDBModel
	{
        /// <summary>
        /// 绝对值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int AbsEntry { get; set; }

        /// <summary>
        /// 仓库代码
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string WhsCode { get; set; }

        /// <summary>
        /// 库存 Y - Yes N - No
        /// </summary>
        public char OnHand { get; set; }
    }

    /// <summary>
    /// Mrp向导物料
    /// </summary>
    [TableInfo("T_OMSN4")]
    public class MRPWizardItemDBModel
	{
        /// <summary>
        /// 绝对值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int AbsEntry { get; set; }
        
        /// <summary>
        /// 物料代码
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ItemCode { get; set; }
    }

    /// <summary>
    /// Mrp向导限制订单
    /// </summary>
    [TableInfo("T_OMSN5")]
    public class MRPWizardLimitOrderDBModel
	{
        /// <summary>
        /// 绝对值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int AbsEntry { get; set; }

        /// <summary>
        /// 交易类型 P - Production Order(O OWOR) OT - Purchase Order(O OPOR) OS - Sales Order(O ORDR) I - Invoice(OINV)  OM - Material Revaluation(O OMRV) OA -Accruals (Multiple Currencies) OK - Cash Order OC - Cash Payment OX - Cash Invoice OE - Check Payment  OI - Incoming Payment OJ - Journal Voucher OO - Outgoing Payment ON - Check Order
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string TransObj { get; set; }

        /// <summary>
        /// 文档绝对值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
    }

    /// <summary>
    /// Mrp向导销售订单标记类
    /// </summary>
    [TableInfo("T_ORDR")]
    public class MRPWizardMarkOrderModel
    {
        /// <summary>
        /// 文档绝对值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }

        /// <summary>
        /// 业务伙伴代码
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// 业务伙伴名称
        /// </summary>
        public string CardName { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DocDueDate { get; set; }

        /// <summary>
        /// 项目代码
        /// </summary>
        public int PrjCode { get; set; }

        /// <summary>
        /// 过账日期
        /// </summary>
        public DateTime? TaxDate { get; set; }

        /// <summary>
        /// 文档总计
        /// </summary>
        public decimal DocTotal { get; set; }
    }

    /// <summary>
    /// Mrp向导采购订单标记类
    /// </summary>
    [TableInfo("T_OPOR")]
    public class MRPWizardMarkPurcOrderModel
    {
        /// <summary>
        /// 文档绝对值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }

        /// <summary>
        /// 业务伙伴代码
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// 业务伙伴名称
        /// </summary>
        public string CardName { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DocDueDate { get; set; }

        /// <summary>
        /// 项目代码
        /// </summary>
        public int PrjCode { get; set; }

        /// <summary>
        /// 过账日期
        /// </summary>
        public DateTime? TaxDate { get; set; }

        /// <summary>
        /// 文档总计
        /// </summary>
        public decimal DocTotal { get; set; }
    }

    /// <summary>
    /// Mrp向导标记给生成工单类
    /// </summary>        
    [TableInfo("MRPWizardMaster")]
    public class MRPWizardMasterDBModel
	{
        /// <summary>
        /// 文档绝对值
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        public string TransType { get; set; }

        /// <summary>
        /// 业务伙伴代码
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// 业务伙伴名称
        /// </summary>
        public string CardName { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DocDueDate { get; set; }

        /// <summary>
        /// 项目代码
        /// </summary>
        public int PrjCode { get; set; }

        /// <summary>
        /// 过账日期
        /// </summary>
        public DateTime? TaxDate { get; set; }

        /// <summary>
        /// 文档总计
        /// </summary>
        public decimal DocTotal { get; set; }

        /// <summary>
        /// 计划日期
        /// </summary>
        public DateTime? PostDate { get; set; }

        /// <summary> 
        /// 文档序列（假ForecastName）
        /// </summary>
        public string ForecastName { get; set; }

        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
