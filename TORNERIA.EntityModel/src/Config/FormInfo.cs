/*
 * Describes one form known to the application: its IDs, class, title, menu and SAP-related flags,
 * and the tables and link fields it works with. It also records how the form opens, its permission
 * settings and a DocumentProperty of document behaviour flags. The static helpers turn a query ID
 * into a form ID by prefixing it, "-97" for positive and "-98" for negative IDs, and
 * GetQueryIDByFormID reverses that. GetQueryParamFormID builds a different ID with a "10061"
 * prefix that the reverse helper does not recognize. FormInfo keeps its own DocumentType and
 * SelfOrder beside the ones in DocumentProperty, and nothing here keeps the two in step.
 */
using MessagePack;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class FormInfo
    {
        /// <summary>
        /// Yields "FormID -- Text".
        /// </summary>
        public override string ToString()
        {
            return FormID + " -- " + Text;
        }

        public string FormID { get; set; }

        public string SourceFormID { get; set; }

        public int ClassID { get; set; }

        public string ClassDesc { get; set; }

        /// <summary>
        /// C# 的Form类型
        /// </summary>
        public string FormName { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 是否是常用菜单上的菜单 优先判断isCostom 属性
        /// </summary>
        public bool IsMenu { get; set; }

        /// <summary>
        /// 常用菜单上菜单名称
        /// </summary>
        public string MenuName { get; set; }

        /// <summary>
        /// 是否兼容sap plugin
        /// </summary>
        public bool SBOUse { get; set; }

        /// <summary>
        /// 是否 自身使用
        /// </summary>
        public bool SelfUse { get; set; }

        /// <summary>
        /// 是否是sap 原生窗体
        /// </summary>
        public bool SboForm { get; set; }

        /// <summary>
        /// 是否使用 SAP 单据事件存储数据
        /// </summary>
        public bool UseSBOSave { get; set; }

        public SBOOrderType SboType { get; set; }

        public bool IsUDO { get; set; }

        public string UdoID { get; set; }

        /// <summary>
        /// Starts as an empty list so groups can be added at once.
        /// </summary>
        public List<FormParamGroup> ParamGroups { get; set; } = new List<FormParamGroup>();

        public bool IsOrderObject { set; get; }

        public bool IsService { get; set; }

        public string IconUrl { get; set; }


        public bool IsPrePayment { get; set; }

        public DocumentType DocumentType { set; get; }

        public bool SelfOrder { get; set; }
        public PermissionGroupType PermissionGroup { get; set; }

        public string MasterTable { get; set; }

        public string DetailTable { get; set; }

        public string ExpensesTable { get; set; }

        public string DownPaymentTable { get; set; }

        /// <summary>
        /// First set of base and target link field names; a second set with the suffix 1 follows
        /// further down.
        /// </summary>
        public string BaseTypeField { get; set; }

        public string BaseEntryField { get; set; }

        public string BaseLineField { get; set; }

        public string TargetTypeField { get; set; }

        public string TrgetEntryField { get; set; }

        /// <summary>
        /// 打开窗体方式
        /// </summary>
        public PageShowType ShowType { get; set; }

        /// <summary>
        /// 是否使用窗体控制权限
        /// </summary>
        public bool ClientAuthor { get; set; }

        public bool AllowLinkOpen { get; set; }

        /// <summary>
        /// 业务伙伴
        /// </summary>
        public string BaseTypeField1 { get; set; }

        public string BaseEntryField1 { get; set; }

        public string BaseLineField1 { get; set; }

        public string TargetTypeField1 { get; set; }

        public string TrgetEntryField1 { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public FormType FormType { get; set; }

        /// <summary>
        /// 常规单据数据权限 是否不进行报表功能的权限过滤 默认false
        /// </summary>
        public bool NotCheckPermissions { get; set; }

        /// <summary>
        /// 单据属性设置
        /// </summary>
        public DocumentProperty DocumentProperty { get; set; }

        #region 内部方法

        /// <summary>
        /// 查询FormID
        /// </summary>
        /// <param name="queryID"></param>
        /// <returns></returns>
        public static string GetQueryFormID(string queryID)
        {
            // "0" is the start value and is returned for zero; it is only replaced for a non-zero
            // integer.
            var id = "0";
            // Traced: "12" gives "-9712" and "-5" gives "-985", so the sign chooses the prefix.
            // Text that is not an integer is prefixed unchanged, "ABC" giving "-97ABC".
            // "-2147483648" parses but makes Math.Abs throw OverflowException.
            if (int.TryParse(queryID, out var intID))
            {
                if (intID > 0)
                {
                    id = $"-97{intID}";
                }
                if (intID < 0)
                {
                    id = $"-98{System.Math.Abs(intID)}";
                }
                return id;
            }
            return $"-97{queryID}";
        }

        /// <summary>
        /// 通过搜索窗体ID取查询ID
        /// </summary>
        /// <param name="queryFormID">10071</param>
        /// <returns></returns>
        public static string GetQueryIDByFormID(string queryFormID)
        {
            // Null or blank input yields "", as does the "0" that GetQueryFormID returns for zero.
            if (string.IsNullOrWhiteSpace(queryFormID))
            {
                return "";
            }
            // Four characters is the shortest ID that has the three-character prefix plus at least
            // one character after it.
            if (queryFormID.Length < 4)
            {
                return "";
            }
            var preChar = queryFormID.Substring(0, 3);
            // Reverses GetQueryFormID: "-9712" gives "12" and "-985" gives "-5". Any other prefix,
            // including the "10061" IDs built below, gives "".
            if (preChar == "-97")
            {
                return queryFormID.Substring(3, queryFormID.Length - 3);
            }
            if (preChar == "-98")
            {

                return  "-" + queryFormID.Substring(3, queryFormID.Length - 3);
            }
            return "";
        }
        /// <summary>
        /// 获取搜索窗体ID
        /// </summary>
        /// <param name="queryID"></param>
        /// <returns></returns>
        public static string GetQueryParamFormID(string queryID)
        {
            // Same shape as GetQueryFormID, with a "10061" prefix and a leading "-" for negatives.
            // "12" gives "1006112", "-5" gives "-100615", "0" stays "0", and non-integer text such
            // as "X" gives "10061X". The smallest int again makes Math.Abs throw.
            var id = "0";
            if (int.TryParse(queryID, out var intID))
            {
                if (intID > 0)
                {
                    id = $"10061{intID}";
                }
                if (intID < 0)
                {
                    id = $"-10061{System.Math.Abs(intID)}";
                }
                return id;
            }
            return $"10061{queryID}";
        }

        #endregion
    }

    public class FormParamGroup
    {
        public short GroupID { get; set; }

        public string GroupDesc { get; set; }

        /// <summary>
        /// Starts empty so parameters can be added without a null check.
        /// </summary>
        public List<FormParam> Params { get; set; } = new List<FormParam>();
    }

    /// <summary>
    /// 单据属性
    /// </summary>
    public class DocumentProperty
    {
        /// <summary>
        /// Defaults: the change hint, automatic price calculation, status control and the business
        /// partner requirement are on. Batch/serial handling is None and DocumentType is NONE.
        /// Flags not set here start false, and string fields, including DocDateField, start null.
        /// </summary>
        public DocumentProperty()
        {
            CardCodeValueChangeHint = true;
            ServiceOrder = false;
            BatchSerialOpt = Enums.Business.BatchSerialOptType.None;
            DocumentType = DocumentType.NONE;
            HasCardCode = true;
            ItemDataPurview = false;
            StatusControl = true;
            AutoCalcPrice = true;
        }

        /// <summary>
        /// 单据主表仓库对应的ID字段
        /// </summary>
        public string MasterWhsCodeField { get; set; }

        /// <summary>
        /// CardCode 提示信息值改变时是否出现提醒信息
        /// </summary>
        public bool CardCodeValueChangeHint { get; set; }

        /// <summary>
        /// 保存时自动计算价格
        /// </summary>
        public bool AutoCalcPrice { get; set; } 

        /// <summary>
        /// 状态控制是否归档
        /// </summary>
        public bool StatusControl { get; set; }

        /// <summary>
        /// 批序号处理方式
        /// </summary>
        public Enums.Business.BatchSerialOptType BatchSerialOpt { get; set; }

        /// <summary>
        /// 业务单据类型
        /// </summary>
        public DocumentType DocumentType { get; set; }

        /// <summary>
        /// 内部
        /// </summary>
        public bool SelfOrder { get; set; }


        /// <summary>
        /// 是否服务 单据
        /// </summary>
        public bool ServiceOrder { get; set; }

        /// <summary>
        /// 是否信用单据
        /// </summary>
        public bool CreditOrder { get; set; }


        /// <summary>
        /// 是否预付款单据
        /// </summary>
        public bool PrepaymentsOrder { get; set; }

        /// <summary>
        /// 是否发票单据
        /// </summary>
        public bool InvoiceOrder { get; set; }

        /// <summary>
        /// 是否预留发票
        /// </summary>
        public bool ReserveInvoiceOrder { get; set; }

        /// <summary>
        /// 是否订金发票
        /// </summary>
        public bool DownPaymentInvoice { get; set; }

        /// <summary>
        /// 是否需要业务伙伴
        /// </summary>
        public bool HasCardCode { get; set; }

        /// <summary>
        /// 物料是否启用数据权限控制
        /// </summary>
        public bool ItemDataPurview { get; set; }




        /// <summary>
        /// 员工复制出库订单 将不允许输入的批号字段清空(form FormID ,生成form FormID)
        /// </summary>
        public OrderFormIDType OrderCopyNotInputBatchSerial { get; set; }

        /// <summary>
        /// 员工复制出库订单 将不允许输入的批号字段清空(form FormID ,生成form FormID)
        /// </summary>
        public OrderFormIDType OrderCopyNotInputBatchSerial1 { get; set; }
        /// <summary>
        /// 单据日期字段名称
        /// 默认为DocDate 如 送货通知(Delivery DocDate)，发货通知(GoodsIssue DocDate)，退货通知(ReturnRequest DocDate)
        ///                  销售订单(Order DocDate)，采购订单(PurchasingOrder DocDate)  生产订单(Production PostDate)            
        /// </summary>
        public string DocDateField { get; set; }
    }
}
