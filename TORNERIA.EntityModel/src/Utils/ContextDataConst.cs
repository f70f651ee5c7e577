namespace TORNERIA.EntityModel.Utils
{
    /// <summary>
    /// Shared key and table names. Order_UniqueField is static but not readonly, so it can be
    /// reassigned at run time; the const members are compiled into each caller.
    /// </summary>
    public class ContextDataConst
    {
        /// <summary>
        /// 订单唯一字段
        /// </summary>
        public static string Order_UniqueField = "UniqueValue";

        /// <summary>
        /// 储存放行表数据
        /// </summary>
        public const string ReleasePrepTableName = "ReleasePrep";
        /// <summary>
        /// mrp运算试算表
        /// </summary>
        public const string MRPResultTableName = "T_ORCM";
        /// <summary>
        /// 出货预交单
        /// </summary>
        public const string DeliveryPlanList = "DeliveryPlanList";
        /// <summary>
        /// 自定义单据
        /// </summary>
        public const string CustomeFormName = "CustomDocumentPage";
        /// <summary>
        /// 业务对象
        /// </summary>
        public const string CustomeOrderObjectName = "CustomOrderObjectPage";
    }
}
