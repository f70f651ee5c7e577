/*
 * Carries per-document calculation settings: decimal places for each kind of value, local and
 * system currency codes, and a VAT group table keyed by code. Round maps a FieldType to one of the
 * place counts and rounds with Math.Round. GetVatRate resolves a VAT code through VatGroup and
 * returns zero whenever it cannot.
 */
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Enums.Config;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.CalcDocument
{
    public class DocContextParamModel
    {
        /// <summary>
        /// 金额小数位数
        /// </summary>
        public short SumDec { get; set; }

        /// <summary>
        /// 价格小数位数
        /// </summary>
        public short PriceDec { get; set; }

        public short RateDec { get; set; }

        /// <summary>
        /// 数量小数位数
        /// </summary>
        public short QtyDec { get; set; }

        public short PercentDec { get; set; }
        /// <summary>
        /// 本位币
        /// </summary>
        public string LocalCurr { get; set; }

        /// <summary>
        /// 系统币
        /// </summary>
        public string SysCurr { get; set; }

        /// <summary>
        /// 是否客户端
        /// </summary>
        public bool IsClient { get; set; }

        public Dictionary<string, VatGroupModel> VatGroup { get; set; }

        public decimal SysCurrRate { get; set; }

        /// <summary>
        /// 源单单据类型
        /// </summary>
        public OrderFormIDType SourceFormType { get; set; }

        /// <summary>
        /// 对单据数值进行保留位数处理
        /// </summary>
        /// <param name="dec"></param>
        /// <param name="ft"></param>
        /// <returns></returns>
        public decimal Round(decimal dec, FieldType ft, MidpointRounding midpoint = MidpointRounding.ToEven)
        {
            // Zero skips the switch; Math.Round would return zero anyway, so this only saves work.
            if (dec == decimal.Zero) {
                return dec;
            }

            // Starts at 0, so any FieldType not listed below rounds to a whole number; for
            // example, 2.5 becomes 2 under the default ToEven.
            var result = 0;
            switch (ft) {
                case FieldType.Percent:
                    result = PercentDec; break;
                case FieldType.PercentSymbol:
                    // Uses two more places than Percent: with PercentDec 2 the value is rounded to
                    // 4 places, so 0.123456 becomes 0.1235.
                    result = PercentDec + 2; break;
                case FieldType.Price:
                    result = PriceDec; break;
                case FieldType.Quantity:
                    result = this.QtyDec; break;
                case FieldType.Rate:
                    result = this.RateDec; break;
                case FieldType.Sum:
                    result = this.SumDec; break;
                default:
                    break;
            }

            // Math.Round throws ArgumentOutOfRangeException when the place count is negative or
            // above 28, which a negative or oversized setting would cause, as would PercentDec
            // above 26 for PercentSymbol. ToEven turns 1.125 at 2 places into 1.12, whereas
            // passing AwayFromZero gives 1.13.
            return Math.Round(dec, result, midpoint);
        }

        /// <summary>
        /// 获取指定增值税编码指定的增值税率
        /// </summary>
        /// <param name="vatCode"></param>
        /// <returns></returns>
        public decimal GetVatRate(string vatCode)
        {
            // This check comes first because Dictionary.TryGetValue throws on a null key.
            if (string.IsNullOrEmpty(vatCode)) {
                return decimal.Zero;
            }

            if (VatGroup == null || VatGroup.Count == 0) {
                return decimal.Zero;
            }

            if (VatGroup.TryGetValue(vatCode, out VatGroupModel vg)) {
                return vg.GetRate();
            }

            // An unknown code yields zero, as an empty code or an empty table does, so a zero
            // result cannot tell a missing code from a zero rate.
            return decimal.Zero;
        }

    }
}
