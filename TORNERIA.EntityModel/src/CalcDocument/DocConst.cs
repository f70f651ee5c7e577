/*
 * Holds the string names of document header and line fields, so other code reads and writes
 * document columns through one set of constants instead of literals. SystemCalcField gathers some
 * of those names into a list. Several constants share a value, or hold a value that differs from
 * the constant's own name, so matching must go by the value. In places values differ only in
 * spelling or letter case, and a default ordinal string comparison treats those as separate
 * fields.
 */
namespace TORNERIA.EntityModel.CalcDocument
{
    public class DocConst
    {        
        /// <summary>
        /// The value is SF_ParentLineNum, which is unrelated to the constant name, so a search for
        /// the stored column has to use the string. The SF_ prefix is shared with SF_BefDiTotal and
        /// SF_DocStatusField.
        /// </summary>
        public const string BatchSerialForeignKeyFieldName = "SF_ParentLineNum";

        public const string OwnerCodeField = "OwnerCode";

        public const string UserSignField = "UserSign";

        public const string UpdateUserField = "UpdateUserSign";

        public const string UserNameField = "UserName";

        public const string DocCodeField = "DocCode";

        public const string DocEntryField = "DocEntry";

        public const string AllCurrencyCode = "##";

        public const string DeptCodeField = "DeptCode";

        /// <summary>
        /// The constant name is shortened to BefDi but the value is SF_BefDiscTotal, so code that
        /// builds names from the constant name instead of using its value will not match.
        /// </summary>
        public const string SF_BefDiTotal = "SF_BefDiscTotal";

        public const string SF_DocStatusField = "SF_DocStatus";

        public const string SortField = "SortFlag";

        public const string IsPublicField = "IsPublic";

        public const string SpecDateField = "SpecDate";

        public const string CanceledField = "Canceled";

        public const string PickField = "Pick";

        public const string DocTypeField = "DocType";

        public const string CntctCodeField = "CntctCode";

        public const string CancelDateField = "CancelDate";

        public const string DocStatusField = "DocStatus";

        public const string InvntSttusField = "InvntSttus";

        public const string PartSupplyField = "PartSupply";

        public const string ConfirmedField = "Confirmed";

        public const string DocManClsdField = "DocManClsd";

        public const string PayBlockField = "PayBlock";

        public const string MaxDscnField = "MaxDscn";

        public const string RevisionPoField = "RevisionPo";

        public const string RequestPaidSumField = "RequestPaidSum";

        public const string TransIdField = "TransId";

        public const string CardCodeField = "CardCode";

        public const string CreateTranField = "CreateTran";

        public const string CreateDateField = "CreateDate";

        public const string UpdateTimeField = "UpdateTime";

        public const string UpdateDateField = "UpdateDate";

        /// <summary>
        /// Sits with the UpdateTime and UpdateDate pair but has no Field suffix; here the value is
        /// the same as the constant name.
        /// </summary>
        public const string UpdateTimeMS = "UpdateTimeMS";

        public const string CardNameField = "CardName";

        public const string DocDueDateField = "DocDueDate";

        public const string JrnlMemoField = "JrnlMemo";

        public const string DocDateField = "DocDate";

        public const string TaxDateField = "TaxDate";

        public const string PrjCodeField = "PrjCode";

        public const string BrchIdField = "BrchId";

        public const string OwnerCompanyField = "OwnerCompany";

        public const string FillerField = "Filler";

        public const string WhsNameField = "WhsName";

        public const string ToWhsCodeField = "ToWhsCode";

        /// <summary>
        /// Named as a line field, yet the value is plain ShipDate with no Line prefix, so it
        /// matches a column called ShipDate wherever one appears.
        /// </summary>
        public const string LineShipDateField = "ShipDate";

        public const string DpmApplField = "DpmAppl";

        public const string DpmApplFCField = "DpmApplFC";

        public const string DpmApplSCField = "DpmApplSC";

        public const string LineEnSetCostField = "EnSetCost";

        public const string LineCostTotalField = "CostTotal";

        public const string LineCostSumField = "CostSum";

        public const string PrintCountField = "PrintCount";

        /// <summary>
        /// The three line price constants map to columns with unrelated names: gross price is
        /// PriceAfVAT, unit price is PriceBefDi and the after-discount price is Price. Only the
        /// constant name shows which is which.
        /// </summary>
        public const string LineGrossPriceField = "PriceAfVAT";

        public const string LineDscriptionField = "Dscription";

        public const string LineBrandField = "Brand";

        public const string LineEncapField = "Encap";

        public const string LineUnitPriceField = "PriceBefDi";

        public const string LineGPBefDiscField = "GPBefDisc"; //折前毛价

        public const string LineAfterDiscountPriceField = "Price";  //折后单价

        public const string LineQuantityField = "Quantity";

        public const string LineQuantity2Field = "Quantity2";

        public const string LineTotalField = "LineTotal";

        /// <summary>
        /// LineTotalField maps to LineTotal, but its SC and FC companions map to TotalSumSy and
        /// TotalFrgn. This breaks the base-plus-suffix pattern that GTotal, OpenSum and most other
        /// families follow.
        /// </summary>
        public const string LineTotalSCField = "TotalSumSy"; //折前金额

        public const string LineTotalFCField = "TotalFrgn"; //折前金额

        public const string LineGTotalField = "GTotal";

        public const string LineGTotalSCField = "GTotalSC";

        public const string LineGTotalFCField = "GTotalFC";

        public const string LineOpenSumField = "OpenSum";

        public const string LineOpenSumSCField = "OpenSumSys";

        public const string LineOpenSumFCField = "OpenSumFC";

        public const string LineDiscPrcntField = "DiscPrcnt";

        /// <summary>
        /// LineDiscPrcntField and DiscPrcntField both hold DiscPrcnt, so a check with either
        /// constant matches the same key. Because SystemCalcField lists DiscPrcntField, it covers
        /// the line discount column as well.
        /// </summary>
        public const string DiscPrcntField = "DiscPrcnt";

        public const string TotalExpnsField = "TotalExpns";

        public const string LineTargetTypeField = "TargetType";

        public const string LineTrgetEntryField = "TrgetEntry";

        public const string LineTargetTypeField2 = "TargetType2";

        public const string LineTrgetEntryField2 = "TrgetEntry2";

        public const string TotalExpFCField = "TotalExpFC";

        public const string TotalExpSCField = "TotalExpSC";

        public const string LineGrossBuyPrField = "GrossBuyPr";

        public const string LineGrssProfitField = "GrssProfit";

        public const string LineGrssProfSCField = "GrssProfSC";

        public const string LineGrssProfFCField = "GrssProfFC";

        public const string GrosProfitField = "GrosProfit";

        public const string GrosProfSyField = "GrosProfSy";

        public const string GrosProfFcField = "GrosProfFC";

        public const string PriceModeField = "PriceMode";

        public const string DocCurrencyField = "DocCur";

        public const string DpmStatusField = "DpmStatus";

        public const string DpmPrcntField = "DpmPrcnt";

        public const string DpmAmntField = "DpmAmnt";

        public const string DpmAmntFCField = "DpmAmntFC";

        public const string DpmAmntSCField = "DpmAmntSC";

        public const string DiscSumField = "DiscSum";

        public const string DiscSumFCField = "DiscSumFC";

        public const string DiscSumSyField = "DiscSumSy";

        public const string DocTotalField = "DocTotal";

        public const string DocTotalFCField = "DocTotalFC";

        public const string DocTotalSyField = "DocTotalSy";

        /// <summary>
        /// PaidField maps to PaidToDate while its companions are PaidFC and PaidSys, so the base
        /// value is not a prefix of the other two.
        /// </summary>
        public const string PaidField = "PaidToDate";

        public const string PaidFCField = "PaidFC";

        public const string PaidSysField = "PaidSys";

        public const string VatPaidField = "VatPaid";

        public const string VatPaidFCField = "VatPaidFC";

        public const string VatPaidSCField = "VatPaidSys";

        public const string PaidSumField = "PaidSum"; //头部已付金额（用于基于目标表单生成当前单据时的分摊金额计算）

        public const string PaidSumSCField = "PaidSumSC";

        public const string PaidSumFCField = "PaidSumFC";

        public const string TransTypeField = "TransType";

        public const string SourceTransTypeField = "SourceTransType";

        public const string DataSourceField = "DataSource";

        public const string RoudingField = "Rounding";

        /// <summary>
        /// RoundDif, RoundDifFC and RoundDifSy form a family separate from Rounddiff, RounddiffFC
        /// and RounddiffSy further down. The values differ by an extra f as well as by case, so the
        /// two families stay distinct even under a case-insensitive comparison.
        /// </summary>
        public const string RoundDifField = "RoundDif";

        public const string RoundDifFcField = "RoundDifFC";

        public const string RoundDifSyField = "RoundDifSy";

        /// <summary>
        /// The header value is VatSumFC, while the line constant LineVatSumFrgnField holds
        /// VatSumFrgn. SystemCalcField includes this one, not the Frgn one.
        /// </summary>
        public const string VatSumFCField = "VatSumFC";

        public const string VatAppliedField = "VatApplied";

        public const string VatAppliedFCField = "VatAppliedFC";

        public const string VatAppliedSyField = "VatAppliedSy";

        public const string LineCurrencyField = "Currency";

        public const string LineBaseQtyField = "BaseQty";

        public const string LineBaseOpnQtyField = "BaseOpnQty";

        public const string VatGroupField = "VatGroup";

        public const string GroupNumField = "GroupNum";

        public const string VatPrcntField = "VatPrcnt";

        public const string VatSumField = "VatSum";

        public const string LineVatSumFrgnField = "VatSumFrgn";

        public const string VatSumSyField = "VatSumSy";

        public const string SysRateField = "SysRate";

        public const string SumAppliedField = "SumApplied";

        public const string SumAppliedFCField = "SumAppliedFC";

        public const string SumAppliedSyField = "SumAppliedSy";

        public const string BfDcntSumField = "BfDcntSum";

        public const string BfDcntSumFCField = "BfDcntSumFC";

        public const string BfDcntSumSyField = "BfDcntSumSy";

        public const string BfNetDcntField = "BfNetDcnt";

        public const string BfNetDcntFCField = "BfNetDcntFC";

        public const string BfNetDcntSyField = "BfNetDcntSy";

        public const string DcntSumField = "DcntSum";

        public const string DcntSumFCField = "DcntSumFC";

        public const string DcntSumSyField = "DcntSumSy";

        public const string RounddiffField = "Rounddiff";

        public const string RounddiffFCField = "RounddiffFC";

        public const string RounddiffSyField = "RounddiffSy";

        public const string DpmVatField = "DpmVat";

        /// <summary>
        /// The suffix case differs between the two companions, FC here and Sc on the next constant,
        /// unlike the uniform SC of the DpmAmnt family. Copy each value exactly wherever an ordinal
        /// comparison is used.
        /// </summary>
        public const string DpmVatFcField = "DpmVatFC";

        public const string DpmVatScField = "DpmVatSc";

        public const string DocRateField = "DocRate";

        public const string CommentsField = "Comments";

        public const string LineRateField = "Rate";

        public const string LineStatusField = "LineStatus";

        public const string LineStockPriceField = "StockPrice";

        public const string LineStockPriceField2 = "StockPrice2";

        public const string LineStockValueField = "StockValue";

        public const string LineStockValue2Field = "StockValue2";

        public const string LineStockQtyField = "StockQty";

        /// <summary>
        /// The Drawn constants drop the Field suffix, and from LineDrawnGross on their values drop
        /// the Drawn part as well (Gross, GrossSc, Vat, VatFC). The value alone therefore does not
        /// show which group a column belongs to.
        /// </summary>
        public const string LineDrawnSum = "DrawnSum";

        public const string LineDrawnSumSc = "DrawnSumSC";

        public const string LineDrawnSumFc = "DrawnSumFC";

        public const string LineDrawnGross = "Gross";

        public const string LineDrawnGrossSc = "GrossSc";

        public const string LineDrawnGrossFc = "GrossFC";

        public const string LineDrawnVat = "Vat";

        public const string LineDrawnVatSc = "VatSc";

        public const string LineDrawnVatFc = "VatFC";

        public const string CurSource = "CurSource";

        public const string ItemBuyUnitMsrField = "BuyUnitMsr";

        public const string ItemSalUnitMsrField = "SalUnitMsr";

        public const string LineNumPerMsrField = "NumPerMsr";

        public const string LineUnitMsrField = "UnitMsr";

        public const string LineInvQtyField = "InvQty";

        public const string LineNumInSaleField = "NumInSale";

        public const string LineNumInBuyField = "NumInBuy";

        public const string LineNumField = "LineNum";

        public const string LineGrossBaseField = "GrossBase";

        /// <summary>
        /// Base and target references come in pairs: each 2-suffixed constant holds the same value
        /// with 2 appended, for example BaseLine and BaseLine2, or BaseEntry and BaseEntry2.
        /// </summary>
        public const string LineBaseLineField = "BaseLine";

        public const string LineBaseLineField2 = "BaseLine2";

        public const string LineBaseTypeField = "BaseType";

        public const string LinePlanQtyField = "PlanQty";

        public const string LineBaseTypeField2 = "BaseType2";

        public const string LineSourceBaeTypeField = "SourceBaseType";

        public const string LineSourceBaeTypeField2 = "SourceBaseType2";

        public const string LineBaseEntryField = "BaseEntry";

        public const string LineBaseEntryField2 = "BaseEntry2";

        public const string LineTreeFieldType = "TreeType";

        /// <summary>
        /// 明细拣货状态字段
        /// </summary>
        public const string LinePickStatusField = "PickStatus";

        public const string LineDistribExpField = "DistribExp";

        public const string LineDelivrdQtyField = "DelivrdQty";

        public const string LineItemCodeField = "ItemCode";

        public const string LineWhsCodeField = "WhsCode";

        public const string LineFromWhsCodField = "FromWhsCod";

        /// <summary>
        /// These three map to LocTotal, SysTotal and FcTotal. That naming scheme differs from the
        /// DocTotal, DocTotalFC and DocTotalSy values, even though the constant names follow that
        /// pattern.
        /// </summary>
        public const string JEDocTotal = "LocTotal";

        public const string JEDocTotalSy = "SysTotal";

        public const string JEDocTotalFC = "FcTotal";

        public const string LineOpenQtyField = "OpenQty";

        public const string LineOpenCreQtyField = "OpenCreQty";  //基于目标表单（原始表单）生成遗留单据时所剩基数量

        public const string LineOpenInvQtyField = "OpenInvQty";

        public const string LineOpenRtnQtyField = "OpenRtnQty";

        public const string LineBinCodeField = "BinCode";

        public const string LineFromBinCodeField = "FromBinCode";

        public const string LineVatAppldField = "VatAppld";

        public const string LineVatAppldFCField = "VatAppldFC";

        public const string LineVatAppldSCField = "VatAppldSC";

        public const string LineAutoLockStockField = "AutoLockStock";

        #region 系统计算的字段列表

        /// <summary>
        /// Builds a new list on every get, so a caller may add or remove entries without changing
        /// what the next caller sees. The cost is one allocation per access.
        /// </summary>
        public static System.Collections.Generic.List<string> SystemCalcField
        {
            get {
                // LineGTotalSCField appears twice, so the list has 16 entries for 15 distinct
                // names. Contains is unaffected, but Count and iteration see GTotalSC twice.
                return new System.Collections.Generic.List<string>(){
                    LineGPBefDiscField,LineUnitPriceField,LineQuantityField,
                    DiscPrcntField,LineTotalField,LineTotalSCField,LineTotalFCField,LineGTotalSCField,LineGTotalField,LineGTotalSCField,
                    VatGroupField,VatSumField,VatSumFCField,VatSumSyField,LineCurrencyField,LineRateField
                };
            }
        }

        #endregion
    }
}
