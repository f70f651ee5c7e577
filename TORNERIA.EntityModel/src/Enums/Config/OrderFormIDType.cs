/*
 * Assigns a fixed int identifier to each built-in form, list or settings page. Values are not
 * sequential: they mostly cluster by leading digits (10xxx for members with setting and query
 * names, 20xxx–29xxx for business documents and master data, 3xxxx and above for later modules),
 * and two members are negative. Two pairs share a value, CurrencyRate and SBO_SetCurrencyRate at
 * 20001 and SBO_ProductionIssue and ECNOrder at 24007, so the members of each pair compare equal
 * at run time.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    //单据内置数据
    public enum OrderFormIDType : int
    {
        /// <summary>
        /// NONE is 0, the value of an unset field; no other member uses 0.
        /// </summary>
        NONE = 0,

        /// <summary>
        /// BPartner is negative (-1), as is CallCenter (-75) further down, so a range check such as
        /// id &gt; 0 would exclude them; Enum.GetValues orders members by unsigned magnitude, so
        /// these two come after 60000 rather than first.
        /// </summary>
        BPartner = -1,

        /// <summary>
        /// 客户分类
        /// </summary>
        CustomerGroup = 20400,

        /// <summary>
        /// The 204xx block covers 20400–20409 with no gap, with 20405 (Warehouse) declared far
        /// below; a new member here needs a number outside that run.
        /// </summary>
        VendorGroup = 20401,

        Currency = 20402,

        ItemsGroup = 20403,

        TaxGroup = 20404,

        TaxGroupDefine =20406,

        ShipType =20407,

        PayCondition = 20408,
        /// <summary>
        /// 分支子公司设置
        /// </summary>
        BranchChildCompanyInfo = 20409,

        /// <summary>
        /// CurrencyRate is 20001, the same value as SBO_SetCurrencyRate below; a switch statement
        /// cannot have case labels for both, and ToString on 20001 may return either name.
        /// </summary>
        CurrencyRate = 20001,

        CurrencyRateSetChoose = 20002,

        ICInquiry = 34002,

        ICSupplierCard = 34023,

        SBO_SalesPersons = 20003,

        SBO_Currencies = 20004,

        SBO_ShippingTypes = 20012,

        SBO_FactoringIndicators = 20013,//交易货物类型

        SBO_VatGroup = 20005,

        SBO_ItemGroup = 20010,


        SBO_CustomerGroups = 20006,

        SBO_SupplierGroups = 20007,

        SBO_CustomsGroup = 20008,

        /// <summary>
        /// Shares 20001 with CurrencyRate by literal number rather than by naming it, so changing
        /// one number without the other turns them into separate ids.
        /// </summary>
        SBO_SetCurrencyRate = 20001,

        SBO_Warehouse = 20011,

        SBO_LengthMeasures = 20015,

        SBO_WeightMeasures = 20016,

        SBO_Freight = 20017,
        /// <summary>
        /// 付款条款
        /// </summary>
        SBO_PaymentTermsTypes = 20018,
        /// <summary>
        /// 付款方式
        /// </summary>
        SBO_WizardPaymentMethods = 20019,
        GanttResource = 20045,
        /// <summary>
        /// 销售商机
        /// </summary>
        SBO_CallCenter = 21014,

        /// <summary>
        /// The SBO_ sales documents take 22001–22020 out of declaration order (22007 and 22017
        /// appear before 22008 and 22003), and 22016 has no member, so the next free number must be
        /// found by value, not by position.
        /// </summary>
        SBO_Quotations = 22001,

        SBO_SaleOrder = 22002,//销售订单

        SBO_DownPaymentsRequest = 22007, //销售预付款请求

        SBO_DownPaymentsInvoice = 22017, //销售预付款发票

        SBO_SaleReserveInvoice = 22008,//销售预约发票

        SBO_Delivery = 22003, //销售发货单


        SBO_Returns = 22004,//销售退货单

        SBO_Invoices = 22005,

        SBO_CreditNotes = 22006,


        SBO_ServiceQutations = 22015,

        SBO_ServiceSaleOrder = 22011,

        SBO_ServiceDownPaymentsRequest = 22014,

        SBO_ServiceDownPaymentsInvoice = 22018,

        SBO_ServiceDelivery = 22012,

        SBO_ServiceReturns = 22013,

        SBO_ServiceInvoices = 22009,

        SBO_ServiceCreditNotes = 22010,

        SalesForecast = 22019,

        /// <summary>
        /// Purchase SBO_ ids use 23001–23017, about 1000 above the sales block but not matched
        /// member for member: SBO_PurchaseOrder 23002 pairs with SBO_SaleOrder 22002, yet
        /// SBO_PurchaseDownPaymentsRequest is 23005 while the sales one is 22007.
        /// </summary>
        SBO_PurchaseQuotations = 23001,

        SBO_PurchaseOrder = 23002,//采购订单

        SBO_PurchaseDownPaymentsRequest = 23005,

        SBO_PurchaseDownPaymentsInvoice = 23016,

        SBO_PurchaseReserveInvoice = 23008,//采购预约发票

        SBO_PurchaseDeliveryNotes = 23003,

        SBO_PurchaseReturns = 23004,

        SBO_PurchaseInvoices = 23006,

        SBO_PurchaseCreditNotes = 23007,


        SBO_ServicePurchaseQuotation = 23009,

        SBO_ServicePurchaseOrder = 23010,

        SBO_ServicePurchaseDownPaymentsRequest = 23013,

        SBO_ServicePurchaseDownPaymentsInvoice = 23017,

        SBO_ServicePurchaseDelivery = 23011,

        SBO_ServicePurchaseReturns = 23012,

        SBO_ServicePurchaseInvoices = 23014,

        SBO_ServicePurchaseCreditNotes = 23015,

        SBO_InventoryGenEntry = 27003,//其他入库单

        SBO_InventoryGenExit = 27014,//其他出库单

        SBO_InventoryTransferRequest = 27001,//库存转储请求

        SBO_StockTransfer = 27002,//库存转储凭证

        SpecialPriceForBPartner = 27006,//业务伙伴专属价格设置

        PeriodDiscount = 27007,//团购优惠设置

        VolumeDiscount = 27008,//批量优惠设置

        SBO_MaterialRevaluation = 27025,


        /// <summary>
        /// Master-data ids: the SBO_ list pages use 210xx, while the unprefixed Customer, Supplier,
        /// Items and StaffPrimaryData use 21400–21403.
        /// </summary>
        SBO_Customer = 21001,//客户清单

        SBO_Supplier = 21005,//供应商清单

        SBO_Items = 21006,//物料清单

        SBO_EmployeesInfo = 21007,//联系人设置

        StorageLocation = 21016,//库存地点

        BPartnerContactUser = 21019,//客户/供应商联系人与员工关系表

        BPartnerContacts = 21020,

        Customer = 21400,//客户

        Supplier = 21401,

        Items = 21402,

        StaffPrimaryData = 21403,

        /// <summary>
        /// SBO_ProductionIssue is 24007, the same value as ECNOrder further down; the two cannot
        /// both be switch case labels and compare equal.
        /// </summary>
        SBO_ProductionReceipt = 24004, //生产入库

        SBO_ProductionIssue = 24007, //生产领料

        SBO_IncomingPayments = 26001,//收款流水账

        SBO_OutgoingPayments = 26002,//付款流水账

        SBO_JournalEntries = 25001,

        SBO_ChartOfAccounts = 25002,

        JSKPSetting = 25005,

        JSKPPlatform = 25006,

        /// <summary>
        /// The 10xxx ids are not declared in numeric order: Query_SqlLogList (10008) comes after
        /// Query_SaveRelatColumn (10009), so check for a free value by searching the whole enum,
        /// not by looking at neighbours.
        /// </summary>
        Query_Analysis = 10003,

        Query_SaveSqlPage = 10004, 
        
        Query_SaveDetail = 10005,

        Query_SaveProtectPage = 10006,

        Query_SaveRelatPage = 10007,//查询/报表相关SQL

        Query_SaveRelatColumn = 10009,//链接报表

        Query_SqlLogList = 10008,

        Query_EditorSimple = 10233,//查询/报表_编辑界面(简易模式)

        DocumentModifyLogList = 10012,

        HolidayManage = 10021,

        RoleSetting = 10022,

        UserRoleSetting = 10048,

        DeptSetting = 10043,

        StaffDepartment = 20034,

        DeptSelect = 10234,

        RoleSelect = 10235,

        TreeSelect = 10236,//代办添加审批

        FilterWordSetPage = 10237,//过滤字符设置

        TableManage = 10109,

        UserField = 10141,

        DefaultField = 10140,//默认字段维护

        ContractSignSetMainPage = 35037,
        ContractSignSetAccountEntpPage = 35038,
        ContractSignSetAccountPersPage = 35039,

        ContractSignSetUserTermsPage = 35040,//合同签署设置

        /// <summary>
        /// 单据销售备查簿（销售，文件）
        /// </summary>
        Quotations = 22401,

        /// <summary>
        /// The unprefixed sales documents use 22401–22410 and the service ones 22501–22509; 22507
        /// has no member, so the service ids do not line up one-to-one with 22401–22410.
        /// </summary>
        SaleOrder = 22402,

        Delivery = 22403,

        Returns = 22404,

        Invoices = 22405,

        CreditNotes = 22406,


        SaleReturnRequest = 22407,

        DownPaymentsRequest = 22408,//销售管理 单据（销售）新建  销售请求付款

        DownPaymentsInvoice = 22409,//销售管理 单据（销售）新建  销售预付款发票

        SaleReserveInvoice = 22410,//销售管理 单据（销售）新建 销售预约发票

        /// <summary>
        /// 服务销售订单
        /// </summary>
        Service_SaleQuotations = 22501,

        Service_SaleOrder = 22502,

        Service_SaleDelivery = 22503,

        Service_SaleReturns = 22504,

        Service_SaleInvoices = 22505,

        Service_SaleCreditNotes = 22506,

        Service_SaleDownPaymentsRequest = 22508, //销售订单请求付款

        Service_SaleDownPaymentsInvoice = 22509,//销售订单预付款发票

        SaleDeliveryPlan = 22020,


        /// <summary>
        /// Purchase documents follow the same layout, with 23400–23410 and service purchase ids
        /// 23500–23509, again with no 23507.
        /// </summary>
        PurchaseRequest = 23400,//采购管理备查簿（采购，文件）

        PurchaseQuotations = 23401,

        PurchaseOrder = 23402,

        PurchaseDeliveryNotes = 23403,

        PurchaseReturns = 23404,

        PurchaseInvoices = 23405,

        PurchaseCreditNotes = 23406,


        PurchaseReturnRequest = 23407,

        PurchaseDownPaymentsRequest = 23408,//采购订单单据新建  采购请求付款

        PurchaseDownPaymentsInvoice = 23409,//采购订单单据新建 采购预付款发票

        PurchaseReserveInvoice = 23410,//采购订单单据新建  采购预约发票

        /// <summary>
        /// 服务采购订单
        /// </summary>
        Service_PurchaseRequest = 23500,

        Service_PurchaseQuotations = 23501,

        Service_PurchaseOrder = 23502,

        Service_PurchaseDeliveryNotes = 23503,

        Service_PurchaseReturns = 23504,

        Service_PurchaseInvoices = 23505,

        Service_PurchaseCreditNotes = 23506,

        Service_PurchaseDownPaymentsRequest = 23508, //采购订单请求付款

        Service_PurchaseDownPaymentsInvoice = 23509,//采购订单预付款发票

        /// <summary>
        /// PurchaseDeliveryPlan (23021) and SaleDeliveryPlan (22020) differ in their last digits,
        /// so one cannot be derived from the other by adding 1000.
        /// </summary>
        PurchaseDeliveryPlan = 23021,//交货计划

        InventoryGenEntry = 27401,//库存模块备案簿（库存，文件）

        InventoryGenExit = 27402,

        StockTransferRequest = 27403,

        StockTransfer = 27404,

        InventoryRevaluation = 27405,

        StockCheck = 27023,//库存盘点

        StockTransCostAllocation = 27024,//库存成本分配

        MoveStockLocationOrder = 27028,//修改物料库位

        PickOrder = 27031,//拣货

        BatchNumSplit = 27033,

        StockLockGoods = 27034,//库存锁定

        StockLockGoodsTransfer = 27035,//库存锁定转储

        BatchSerialInventoryRevaluation = 27406,//批次SN调账

        ChartOfAccounts = 25400,//会计明细账（会计，文件）

        PostingPeriodsList = 25401,

        PostingPeriods = 25402,

        GLAccountSetting = 25403,

        JournalEntries = 25404,

        FundAccount = 25405,

        FundsIncomeExpenditure = 25406,

        FundAccounTransfer = 25407,

        IncomingPayments = 26400,//资金模块备案簿（资金，文件）

        OutgoingPayments = 26401,

        IncomingPaymentsRequest = 26402,

        OutgoingPaymentsRequest = 26403,

        /// <summary>
        /// ProductionOrder is 24001, in the 240xx range shared with the SBO_ production ids and BOM
        /// (24002), while ProductionReceipt and ProductionIssue take 24401 and 24402.
        /// </summary>
        ProductionOrder = 24001,//生产模块备查簿（生产，文件）

        ProductionReceipt = 24401,

        ProductionIssue = 24402,//领料单

        ProductionCollarMaterialApp = 24008,//生产领料申请

        ProductionReturnMaterialApp = 24009,//生产退料申请

        ProductionSupplementalMaterialApp = 24010,//生产补料申请

        /// <summary>
        /// ECNOrder repeats 24007, the value of SBO_ProductionIssue; Enum.Parse of either name
        /// gives the same value, and a stored number cannot tell which name was meant.
        /// </summary>
        ECNOrder = 24007,

        BudAllocMethod = 29002,//部门费用预算分配方式设置

        DepartCostBudTemplate = 29003,//部门费用预算模板（年度，管理）

        CompanyBud = 29004,//公司费用预算（年度）

        DepartCostBud = 29005,//部门费用预算（年度）

        EmployeeCostBud = 29006,//人员费用预算（年度）

        EmployeeCostClaims = 29007,//员工报销（日常，写入)

        ExpenseSubmit = 29008,//报销申请

        LoanApplication = 29009,//借款申请

        MobileCustomerReport = 29010,//移动访问管理

        TransactionApproval = 29011,//交易审批核签

        AskForLeave = 29012,//请假

        PaymentRequest = 29013,

        TravelRequest = 29014,//出差申请

        FiexdAssetAddition = 31003,//资产

        FiexdAssetCard = 31004,

        FiexdAssetChange = 31006,

        FiexdAssetReduction = 31005,

        FiexdAssetDepreciation = 31007,

        /// <summary>
        /// From here the settings and designer ids mix 100xx, 101xx, 102xx and 106xx values in no
        /// numeric order; 10600, 10604 and 10607 sit among 101xx and 102xx entries.
        /// </summary>
        RolePermissionSetting = 10045,//系统设置

        UserOtherPermissionSetting = 10046,

        WindowLayoutDesign = 10056,

        WindowLayoutList = 10057,

        OrderTrigger = 10124,

        DraftDocumentQuery = 10131,

        DraftDocumentRecord = 10133,

        UserDetail = 10090,//用户详情

        AttachmentCategoryList = 10172,//附件分类管理

        ReportBatchPrintWizard = 10191,//报表批量打印设置

        OutUser = 10194,

        SelectOnlineSignType = 10600,//在线读签参数选择

        TodoSetting = 10604,//代办成交条件

        OnlineSign = 10196,//签署页面

        CompanySetting = 10096,

        Project = 10092,

        RolePermissionCopy = 10099,

        SelectUser = 10197,//在线读签选择

        AlarmCategoryMsgSetting = 10199,//提醒信息类型设置

        AgentReplaceApproveUser = 10200,

        ViewFiles = 10201,

        UserApprove = 10208,//审批流程

        DashboardDesign = 10209,//我的桌面

        MessageListDataTemplateSetting = 10210,//消息列表模板设置

        MobileLayou_Manage = 10159,//移动首页菜单

        QueryReportSaveSetting = 10169,//查询/报表 匹配值列 设置

        QueryReportGroupSetting = 10232,//查询/报表组 配置

        QueryReportGotoDocSetting = 10183,//查询/报表 转至单据设置

        QueryReportBatchPrintSetting = 10190,//查询/报表 批量打印配置

        QueryReportAddDocSetting = 10192,//查询/报表新增单据设置

        MobileLayout_NewProject = 10160,//手机首页菜单设置

        MobileLayout_NavigationSetting = 10163,

        MobileLayout_QuerySetting = 10607,//移动端 查询/报表设置

        BOM = 24002,

        Activity = 28001,//构思商机

        SellOdds = 28002,

        AddAssistField = 10070,

        FieldExpressionEditor = 10071,

        OrderCopy = 10074,//单据复制表达式编辑界面

        Warehouse = 20405,//仓库设置

        ApproveTemplet = 10112,//流程范本

        ApproveStep = 10116,//审批步骤设置

        SalesActivityPlan = 28003,//销售活动计划表
        SalesActivityReport = 28004,//销售活动记录表
        VisitorReport = 28005,//拜访客户快速登记

        /// <summary>
        /// CallCenter is -75, the only id below -1, and is a different value from SBO_CallCenter
        /// (21014).
        /// </summary>
        CallCenter = -75,//呼叫中心

        QualityCheck = 27020,//抽检

        BatchQualityCheck = 27021,//批量抽检

        BlanketAgreement = 21012,//一揽子协议
        Attachment = 10142,


        BatchUpdateBPSales = 21015,
        Mail = 10167,//邮件
        MailEdit = 10150,

        MoblieLayout_Design = 10231,
        MobileSetting = 10175,//手机相关设置

        ScanTask = 29015,//扫码作业

        LighterageTask = 32001,//驳船作业

        IntegralReq = 33001,//积分交易申请

        BLWebSiteMenuSetting = 35001,//网站菜单配置
        BLRZSQ = 35002,//入职申请

        InvoiceCheck = 35005,//电子发票

        InputInvoiceInfo = 35006,//票据信息录入

        GenerateFilePackage = 35009,//生成文件包
        InvoiceCheckSelectImage = 35011,//选择票据图片
        UploadFilePackage = 35025,//上传文件包

        AcceptanceBillVerification = 35034,//验证承兑汇票


        AgentPrjTrack = 36001,//代理商项目跟踪表
        
        OABBSList=37001,

        OAShareList = 37002,

        OAJournalList = 37003,

        OATaskList = 37004,

        OADetailView = 37005,

        OAExtendList = 37006,
        OAScoreExtendList=37007,
        OAOutSignList=37009,
        OAVisitorReportList =37010,//OA中心-报表

        ApproveQueryReport=30003,//审批中心-编辑界面
        ApproveReportAdvancedQuery=30004,//审批高级查询编辑界面
        PermissionReportCond=30011,//权限报表条件设置
        PermissionReport=30012,//权限报表

        KnowledgeBasePage=38001, //知识库

        KnowledgeBaseSetPage=38002, //知识库_目录配置界面

        OnlineRead=38003,//知识库_在线读

        KnowledgeBaseUserListPage = 38004,//知识库标记成员明细

        KnowledgeBaseFolderSelectPage = 38005,//知识库目录选择

        UDO=38006,//UDO

        SelfOrder = 38007,//自定义单据

        SboOrder = 38008,//sbo单据

        CustomizeOrder = 38009,//订单定制展示界面

        /// <summary>
        /// DataImport (10089) is declared near the end though its value is among the lowest; the
        /// largest id, CustomizeOrderObject, is 60000, well within int.
        /// </summary>
        DataImport = 10089,//数据导入公共入口

        /// <summary>
        /// 文件重命名界面
        /// </summary>
        CommonRenamePage= 10511,

        /// <summary>
        /// 订单对象界面展示
        /// </summary>
        CustomizeOrderObject=60000
    }
}
