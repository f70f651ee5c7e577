using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using System;


namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 字段设置模板 继承门户 设置对象
    /// </summary>
    public class FieldSettingTemplateModel
    {
        /// <summary>
        /// Template key. Name must also be unique, ignoring case.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string Code { get; set; }

        /// <summary>
        /// PC端 名称 不区分大小写，保证唯一
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 创建实际
        /// </summary>
        /// <value>The create date.</value>
        public DateTimeOffset CreateDate { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        /// <value>The update time.</value>
        public DateTimeOffset UpdateTime { get; set; }
        /// <summary>
        /// 描叙信息
        /// </summary>
        /// <value>The desc.</value>
        public string Desc { get; set; }
        /// <summary>
        /// 默认详细属性分类归属 
        /// MasterData|主数据
        /// Item|物料
        /// BusinessPartner|业务伙伴
        /// Employee|职员
        /// SalesOpportunities|销售商机
        /// Campaign|营销
        /// Note|备注
        /// Order|销售订单
        /// Delivery|销售交货
        /// Invoice|销售发票
        /// ARInComing|收款管理
        /// ARCreditMemo|销售贷项通知(特殊发票)
        /// ARCredit|贷项通知单发票预留(特殊发票贷项通知单)
        /// ARDownPayment|销售订金
        /// APDownPayment|采购预付款
        /// Hr|人力资源
        /// Personnel|核心人事
        /// SI|进销存
        /// GoodsRecipt|进货单
        /// AddGoodsReceipt|额外进货单
        /// Accept|收货检验单
        /// GoodsReceiptLOC|预计交货单
        /// SalExpDlvry|销售-交货费用分录
        /// PurchaseExpDlvry|采购 -交货费用分录
        /// GoodsIssue|发货单
        /// Scrap|报废单
        /// Reject|退货验收单
        /// Reject1|废损单
        /// MatIssue|材料发货单
        /// MatReceipt|材料收货单
        /// MatReceiptDocForProduction|材料收货单(生产订单收货)
        /// ItemMasterData|物料主数据
        /// PurchaseQuotation|采购报价单
        /// PurchasingInvoice|采购发票
        /// APInvoice|应付账款
        /// PurchasingInvoice|采购发票
        /// PurchaseCreditMemo|采购发票贷项单
        /// APReserveInvoice|采购发票预留(预留发票)
        /// Consolidation|采购合并
        /// PurchasingOrder|采购订单
        /// APCredit|采购发票预留(贷项通知单)
        /// Returns|退货
        /// Payment|付款单
        /// PurchasingReturnRequest|采购-退货申请
        /// APDownPayment|采购预付款
        /// ARDownPayment|销售订金
        /// Costing|成本核算
        /// DocManage|业务首页
        /// Sales|销售分析面板
        /// Banking|出纳管理
        /// Manufacturing|生产
        /// Production|生产订单
        /// Forecast|预测订单
        /// ProductionOpt|生产操作
        /// GoodsReceiptPO|收货单/退货单
        /// GoodsReceiptPO|收货单
        /// PurchasingOrder|采购订单
        /// IssueforProductionORConsumptionofExpenses|生产领料单/专案领料单
        /// CombinedMats|多阶层展开
        /// AddGoodsReceipt|处置物品
        /// Manufacturing|生产
        /// Production|生产订单
        /// </summary>

        public FieldSettingTemplateApplyToType ApplyTo { get; set; }

        /// <summary>
        /// 匹配规则类型
        /// </summary>
        public FieldSettingTemplateMatchRuleType MatchRule { get; set; }
        /// <summary>
        /// 匹配值
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Value kept alongside Value for matching; it has no shown use here.
        /// </summary>
        public string ObjValue { get; set; }

        /// <summary>
        /// Setting is stored as JSON in its column.
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public ControlSettingModel Setting { get; set; }
    }
}
