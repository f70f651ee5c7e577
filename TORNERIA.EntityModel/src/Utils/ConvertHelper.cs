/*
 * Translates between configuration FieldType values and .NET types in both directions.
 * ConvertFieldTypeToDataType picks the CLR type for a field, and ConvertDataTypeToFieldType picks
 * a field type for a CLR type. The two are not exact inverses, because several field types share
 * one CLR type, and going back picks one of them, using the column name to tell decimal kinds
 * apart. Unmatched input falls back to string in one direction and to FieldType.None in the other.
 * SysQueryConst beside it holds query IDs as negative numeric strings.
 */
using TORNERIA.EntityModel.Enums.Config;
using System;

namespace TORNERIA.EntityModel.Utils
{
    /// <summary>
    /// 类型转换帮助类
    /// </summary>
    public class ConvertHelper
    {
        /// <summary>
        /// 将字段类型转换为实际的数据类型
        /// </summary>
        /// <param name="ft"></param>
        /// <returns></returns>
        public static Type ConvertFieldTypeToDataType(FieldType ft)
        {
            // Every FieldType not listed here, such as Char, falls to the default and is typed as
            // string.
            switch (ft)
            {
                case FieldType.ShortNumber:
                    return typeof(short);
                case FieldType.BigNumber:
                    return typeof(long);
                case FieldType.Date:
                // Date and DateTime both map to DateTime, but the reverse direction only returns
                // DateTime, so a Date field comes back as FieldType.DateTime.
                case FieldType.DateTime:
                    return typeof(DateTime);
                case FieldType.Number:
                    return typeof(int);
                // All six amount-like kinds share decimal. The reverse direction can only yield
                // Price, Sum or Quantity, so Rate, Percent and PercentSymbol come back as one of
                // those, depending on the column name.
                case FieldType.Quantity:
                case FieldType.Price:
                case FieldType.Sum:
                case FieldType.Rate:
                case FieldType.Percent:
                case FieldType.PercentSymbol:
                    return typeof(decimal);

                case FieldType.Boolean:
                    return typeof(bool);
                default:
                    return typeof(string);
            }
        }
        /// <summary>
        /// 将常用的数据类型转换为字段类型
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="columnName">列名</param>
        /// <returns></returns>
        public static FieldType ConvertDataTypeToFieldType(Type dataType, string columnName = "")
        {
            // Each check compares the exact Type, so a nullable type such as int? matches none of
            // them and ends as FieldType.None.
            if (dataType == typeof(int))
            {
                return FieldType.Number;
            }
            if (dataType == typeof(short))
            {
                return FieldType.ShortNumber;
            }
            if (dataType == typeof(long))
            {
                return FieldType.BigNumber;
            }
            // DateTimeOffset is folded into DateTime, so converting the result back with
            // ConvertFieldTypeToDataType gives typeof(DateTime), not DateTimeOffset.
            if (dataType == typeof(DateTime) || dataType == typeof(DateTimeOffset))
            {
                return FieldType.DateTime;
            }
            if (dataType == typeof(bool))
            {
                return FieldType.Boolean;
            }
            if (dataType == typeof(string))
            {
                return FieldType.Char;
            }
            // For decimal the column name decides the kind. The name is tested in a fixed order
            // with case ignored: Price, then Total, then Qty or Quantity. The order matters when a
            // name holds more than one word: "TotalPrice" returns Price and "TotalQty" returns
            // Sum.
            if (dataType == typeof(decimal))
            {
                if (!string.IsNullOrWhiteSpace(columnName))
                {
                    if (columnName.Contains("Price", StringComparison.OrdinalIgnoreCase))
                    {
                        return FieldType.Price;
                    }
                    if (columnName.Contains("Total", StringComparison.OrdinalIgnoreCase))
                    {
                        return FieldType.Sum;
                    }
                    if (columnName.Contains("Qty", StringComparison.OrdinalIgnoreCase)
                        || columnName.Contains("Quantity", StringComparison.OrdinalIgnoreCase))
                    {
                        return FieldType.Quantity;
                    }
                }
                // A decimal with a blank name, or with a name such as "Amount" that contains none
                // of the words, defaults to Price.
                return FieldType.Price;
            }
            // Any other type, for example float or Guid, gives None.
            return FieldType.None;
        }
    }

    /// <summary>
    /// 查询单据配置
    /// </summary>
    public class SysQueryConst
    {
        ///发票检查单输出
        public static readonly string Invoice_GetAwaitInvoiceCheckData = "-124";
        /// <summary>
        /// PDA获取查询条码信息
        /// </summary>
        public static readonly string PDASCAN_GetBarCodeInfoQuery = "-130";
        /// <summary>
        /// PDA扫描储位
        /// </summary>
        public static readonly string PDASCAN_PostDataQuery = "-131";
        /// <summary>
        /// PDA获取存储历史
        /// </summary>
        public static readonly string PDASCAN_GetHistoryStockLoc = "-132";
        /// <summary>
        /// PDA图片上传
        /// </summary>
        public static readonly string PDASCAN_BarCodePicturePostData = "-133";
        /// <summary>
        /// PDA快递单上传
        /// </summary>
        public static readonly string PDASCAN_PutExpressNumPostData = "-134";
        /// <summary>
        /// PDA获取条码信息2
        /// </summary>
        public static readonly string PDASCAN_GetBarCodeInfo2 = "-144";
        /// <summary>
        /// PDA检查标签条码
        /// </summary>
        public static readonly string PDASCAN_CheckLableBarCode = "-145";
        /// <summary>
        /// PDA复核扫描出库
        /// </summary>
        public static readonly string PDASCAN_PackageReCheckPostData = "-146";
        /// <summary>
        /// PDA拍摄上传 获取图片编码
        /// </summary>
        public static readonly string PDASCAN_TakePicturesUploadGetData = "-147";
        /// <summary>
        /// PDA拍摄上传 扫描拍摄记录
        /// </summary>
        public static readonly string PDASCAN_TakePicturesUploadPostData = "-148";
        /// <summary>
        /// 拍摄上传 搜索图片记录
        /// </summary>
        public static readonly string PDASCAN_TakePicturesUploadGetImageList = "-149";
        /// <summary>
        /// 客户标签打印 客户列表
        /// </summary>
        public static readonly string PDASCAN_PrintCustomerLabelGetCustomerList = "-150";
        /// <summary>
        /// 客户标签打印 客户打印模板
        /// </summary>
        public static readonly string PDASCAN_PrintCustomerLabelGetPrintTemplateList = "-151";
        /// <summary>
        /// 客户标签打印 明细
        /// </summary>
        public static readonly string PDASCAN_PrintCustomerLabelGetLabelInfo = "-152";
        /// <summary>
        /// 拍摄上传2 获取图片编码
        /// </summary>
        public static readonly string PDASCAN_TakePicturesUploadGetData2 = "-153";
        /// <summary>
        /// 拍摄上传2 搜索明细
        /// </summary>
        public static readonly string PDASCAN_TakePicturesGetDetailInfo = "-154";
        /// <summary>
        /// 拆分标签获取条码
        /// </summary>
        public static readonly string PDASCAN_SplitLabelGetBarInfo = "-157";
        /// <summary>
        /// 拆分标签获取打印模板
        /// </summary>
        public static readonly string PDASCAN_SplitLabelGetPrintTemplateList = "-158";

        /// <summary>
        /// 询价平台按料品分组获取数据
        /// </summary>
        public static readonly string IC_RFQPlatform_GetWebSearchToQuoteData = "-138";
        /// <summary>
        /// 转报价供应商列表
        /// </summary>
        public static readonly string IC_RFQPlatform_ForwardQuoterList = "-140";
        /// <summary>
        /// 网搜报价单转单检查
        /// </summary>
        public static readonly string IC_RFQPlatform_WebSearchQuoteCheckData = "-159";
        /// <summary>
        /// 历史询价获取
        /// </summary>
        public static readonly string IC_RFQPlatform_GetHistoryQuoteData = "-121";
        /// <summary>
        /// 报价单检查（网搜、模板上传、F9操作后检查）
        /// </summary>
        public static readonly string IC_RFQPlatform_CheckQuoteData = "-801";
        /// <summary>
        /// 重新匹配供应商
        /// </summary>
        public static readonly string IC_RFQPlatform_MatchSupplierQID = "-802";

    }
}
