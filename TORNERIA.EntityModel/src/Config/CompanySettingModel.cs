/*
 * Holds one company's settings, stored in table "T_OADM" under the integer Code, and turns its
 * decimal-place counts and date settings into .NET format strings for display. The first read of
 * FieldTypeFormat builds a FieldTypeFormatModel from SumDec, PriceDec, RateDec, QtyDec,
 * PercentDec, DateFormat and DateSep and keeps it, so those values must be set before any
 * formatting happens. Later changes to them do not reach the kept object. GetFormatValueToString
 * reads that object and picks a pattern by FieldType unless the caller passes a mask; on any
 * exception it logs and returns the value's plain ToString. Property is a JSON-mapped settings
 * object created empty on first read, and the two currency properties read through it.
 */
using System;
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Config.CompanySetting;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 公司对象
    /// </summary>
    [TableInfo("T_OADM")]
    public class CompanySettingModel
    {
        /// <summary>
        /// 公司Code
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 公司简称
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string ShortName { get; set; }

        /// <summary>
        /// 公司Icon Url Path
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string IconUrl { get; set; }

        /// <summary>
        /// 日期格式 YYYYMMDD,DDMMYYYY,MMDDYYYY
        /// </summary>
        public string DateFormat { get; set; }

        /// <summary>
        /// 日期分隔符标致,默认'.'
        /// </summary>
        public string DateSep { get; set; }

        /// <summary>
        /// 总计小数位数 0-6
        /// </summary>
        public short SumDec { get; set; }

        /// <summary>
        /// 单价小数位数 0-6
        /// </summary>
        public short PriceDec { get; set; }

        /// <summary>
        /// 汇率小数位数 0-6
        /// </summary>
        public short RateDec { get; set; }

        /// <summary>
        /// 数量小数位数 0-6
        /// </summary>
        public short QtyDec { get; set; }

        /// <summary>
        /// Decimal places for percentages; it drives both PercentFormat and PercentSymbol in
        /// FieldTypeFormat.
        /// </summary>
        public short PercentDec { get; set; }
        /// <summary>
        /// Not a stored column of its own: the value is read from the JSON-mapped Property, so
        /// reading it creates an empty settings object if none was set.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string LocalCurr => Property.BaseSetting.LocalCurr;
        [ColumnInfo(Ignore = true)]
        public string SysCurr => Property.BaseSetting.SysCurr;

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// 是否允许手动编辑凭证
        /// </summary>
        public bool HandEdit { get; set; }

        /// <summary>
        /// Skipped by Json.NET when this object is serialized.
        /// </summary>
        [JsonIgnore]
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 公司属性配置对象
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public CompanySettingsModel Property
        {
            // Lazily creates a default CompanySettingsModel, so this getter never returns null and
            // LocalCurr and SysCurr can always dereference it.
            get
            {
                if (_systemSettings == null)
                {
                    _systemSettings = new CompanySettingsModel();
                }
                return _systemSettings;
            }
            // Null is accepted here; the next read then replaces it with a fresh default object.
            set
            {
                _systemSettings = value;
            }
        }

        /// <summary>
        /// Concatenates str count times, so (3, "0") gives "000", and a count of zero or less gives
        /// an empty string. It builds the fixed decimal part of each numeric pattern below.
        /// </summary>
        private string GetFillChar(int count, string str)
        {
            string fillchar = string.Empty;
            for (int i = 0; i < count; i++)
            {
                fillchar += str;
            }
            return fillchar;
        }

        private CompanySettingsModel _systemSettings;
        /// <summary>
        /// Built on the first FieldTypeFormat read and returned unchanged after that; nothing in
        /// this class clears it.
        /// </summary>
        private FieldTypeFormatModel fieldTypeFormat;
        /// <summary>
        /// 初始化公司类型掩码格式
        /// </summary>
        [IgnoreMember, ColumnInfo(Ignore = true)]
        public FieldTypeFormatModel FieldTypeFormat
        {
            get
            {
                // Cached result: once it is built, changes to the decimal counts or date settings
                // have no effect on it.
                if (fieldTypeFormat != null)
                {
                    return fieldTypeFormat;
                }
                fieldTypeFormat = new FieldTypeFormatModel();
                // In these .NET custom patterns the commas between '#' place group separators and
                // the final '0' forces at least one integer digit. Each '0' after the point forces
                // one decimal. With QtyDec = 2 the pattern ends "##0.00" and 1234.5 prints as
                // "1,234.50"; with QtyDec = 0, 1234.56 prints as "1,235".
                if (QtyDec == 0)//数量
                {
                    fieldTypeFormat.QuntityFormat = "###,###,###,###,###,##0";
                }
                else
                {
                    fieldTypeFormat.QuntityFormat = "###,###,###,###,###,##0." + GetFillChar(QtyDec, "0");
                }

                if (SumDec == 0)//金额
                {
                    fieldTypeFormat.SumFormat = "###,###,###,###,###,##0";
                }
                else
                {
                    fieldTypeFormat.SumFormat = "###,###,###,###,###,##0." + GetFillChar(SumDec, "0");
                }

                if (RateDec == 0)//汇率
                {
                    fieldTypeFormat.RateFormat = "###,###,###,###,###,##0";
                }
                else
                {
                    fieldTypeFormat.RateFormat = "###,###,###,###,###,##0." + GetFillChar(RateDec, "0");
                }

                // No '%' in this pattern, so the number is printed as stored: 12.5 with PercentDec
                // 1 shows "12.5".
                if (PercentDec == 0)//百分比
                {
                    fieldTypeFormat.PercentFormat = "###,###,###,###,###,##0";
                }
                else
                {
                    fieldTypeFormat.PercentFormat = $"###,###,###,###,###,##0.{GetFillChar(PercentDec, "0")}";
                }
                // A '%' in a .NET custom format multiplies the value by 100 and appends the sign,
                // so 0.125 with PercentDec 1 shows "12.5%".
                if (PercentDec == 0)//百分比
                {
                    fieldTypeFormat.PercentSymbol = "###,###,###,###,###,##0%";
                }
                else
                {
                    fieldTypeFormat.PercentSymbol = $"###,###,###,###,###,##0.{GetFillChar(PercentDec, "0")}%";
                }

                if (PriceDec == 0)//单价
                {
                    fieldTypeFormat.PriceFormat = "###,###,###,###,###,##0";
                }
                else
                {
                    fieldTypeFormat.PriceFormat = "###,###,###,###,###,##0." + GetFillChar(PriceDec, "0");
                }

                if (SumDec == 0)//总计
                {
                    fieldTypeFormat.SumFormat = "###,###,###,###,###,##0";
                }
                else
                {
                    fieldTypeFormat.SumFormat = "###,###,###,###,###,##0." + GetFillChar(SumDec, "0");
                }

                // Side effect: an empty separator is written back to DateSep as ".", so reading
                // FieldTypeFormat changes this property.
                if (string.IsNullOrEmpty(DateSep))
                {
                    DateSep = ".";
                }
                // The stored order is matched ignoring case against three spellings, and the
                // separator is placed between the parts. For example, DateFormat "DDMMYYYY" with
                // DateSep "-" gives "dd-MM-yyyy".
                if (!string.IsNullOrEmpty(DateFormat))
                {
                    if (string.Compare(DateFormat, "yyyyMMdd", true) == 0)
                    {
                        fieldTypeFormat.DateFormat = $"yyyy{DateSep}MM{DateSep}dd";
                    }
                    else if (string.Compare(DateFormat, "ddMMyyyy", true) == 0)
                    {
                        fieldTypeFormat.DateFormat = $"dd{DateSep}MM{DateSep}yyyy"; ;
                    }
                    else if (string.Compare(DateFormat, "MMddyyyy", true) == 0)
                    {
                        fieldTypeFormat.DateFormat = $"MM{DateSep}dd{DateSep}yyyy";
                    }
                }
                // Reached with no pattern when DateFormat is empty or matches none of the three
                // orders; this fallback uses "." whatever DateSep holds.
                if (string.IsNullOrWhiteSpace(fieldTypeFormat.DateFormat))
                {
                    fieldTypeFormat.DateFormat = "yyyy.MM.dd";
                }

                // Both date-time patterns extend the chosen date pattern with 24-hour time, e.g.
                // "yyyy.MM.dd HH:mm" and "yyyy.MM.dd HH:mm:ss".
                fieldTypeFormat.DataTimeFormat = fieldTypeFormat.DateFormat + " HH:mm";
                fieldTypeFormat.DataTimeFormat2 = fieldTypeFormat.DateFormat + " HH:mm:ss";

                return fieldTypeFormat;
            }
        }

        /// <summary>
        /// 格式化展示字符串
        /// </summary>
        /// <param name="objValue"></param>
        /// <param name="fieldType"></param>
        /// <param name="mask"></param>
        /// <returns></returns>
        public string GetFormatValueToString(object objValue, FieldType fieldType, string mask = "")
        {
            // Null is handled before the try block, so it yields an empty string rather than
            // reaching the fallback ToString at the end.
            if (objValue == null)
            {
                return string.Empty;
            }
            try
            {
                switch (fieldType)
                {
                    // In every branch below, a non-empty mask overrides the company pattern.
                    // Values that are neither DateTimeOffset nor DateTime go through
                    // ConvertHelper.ConvertType first, and any exception raised there is caught
                    // below.
                    case FieldType.Date:
                        if (objValue is DateTimeOffset)
                        {
                            var dsp = (DateTimeOffset)objValue;
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.DateFormat : mask);
                        }
                        else if (objValue is DateTime)
                        {
                            var dsp = (DateTime)objValue;
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.DateFormat : mask);
                        }
                        else
                        {
                            var dsp = ConvertHelper.ConvertType<DateTime>(objValue);
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.DateFormat : mask);
                        }
                    // Uses DataTimeFormat, which shows minutes but not seconds.
                    case FieldType.DateTime:
                        if (objValue is DateTimeOffset)
                        {
                            var dsp = (DateTimeOffset)objValue;
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.DataTimeFormat : mask);
                        }
                        else if (objValue is DateTime)
                        {
                            var dsp = (DateTime)objValue;
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.DataTimeFormat : mask);
                        }
                        else
                        {
                            var dsp = ConvertHelper.ConvertType<DateTime>(objValue);
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.DataTimeFormat : mask);
                        }
                    // Sum, Rate, Quantity, Price, Percent and PercentSymbol all convert the value
                    // to decimal and differ only in which company pattern they fall back to.
                    case FieldType.Sum:
                        {
                            var dsp = ConvertHelper.ConvertType<decimal>(objValue);
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.SumFormat : mask);
                        }
                    case FieldType.Rate:
                        {
                            var dsp = ConvertHelper.ConvertType<decimal>(objValue);
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.RateFormat : mask);
                        }
                    case FieldType.Quantity:
                        {
                            var dsp = ConvertHelper.ConvertType<decimal>(objValue);
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.QuntityFormat : mask);
                        }
                    case FieldType.Price:
                        {
                            var dsp = ConvertHelper.ConvertType<decimal>(objValue);
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.PriceFormat : mask);
                        }
                    case FieldType.Percent:
                        {
                            var dsp = ConvertHelper.ConvertType<decimal>(objValue);
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.PercentFormat : mask);
                        }
                    case FieldType.PercentSymbol:
                        {
                            var dsp = ConvertHelper.ConvertType<decimal>(objValue);
                            return dsp.ToString(string.IsNullOrEmpty(mask) ? FieldTypeFormat.PercentSymbol : mask);
                        }
                    // The three integer types are formatted only when a mask is given, after
                    // conversion to Int64. Without a mask, and for any FieldType not listed,
                    // control leaves the switch and the value's own ToString is returned.
                    case FieldType.Number:
                    case FieldType.BigNumber:
                    case FieldType.ShortNumber:
                        {
                            if (!string.IsNullOrEmpty(mask))
                            {
                                var dsp = ConvertHelper.ConvertType<Int64>(objValue);
                                return dsp.ToString(mask);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failed conversion or an invalid mask lands here; the error is logged with the
                // value, type and mask, and the method still returns a string.
                LogHelper.Error(ex, $"格式化错误，数据值:{objValue},字段类型:{fieldType} 掩码:{mask} ");
            }
            return objValue.ToString();
        }

        /// <summary>
        /// Shows name and code, e.g. "Main(1)"; a null Name gives "(1)".
        /// </summary>
        public override string ToString()
        {
            return $"{Name}({Code})";
        }
    }
}
