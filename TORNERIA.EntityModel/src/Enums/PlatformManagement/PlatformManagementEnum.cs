namespace TORNERIA.EntityModel.Enums.PlatformManagement;

public enum CompanyAccountType : short
{
    /// <summary>
    /// This starts at 1, and Invoice, TradeOCR and Contract follow as 2–4.
    /// </summary>
    Tyc = 1,
    Invoice,
    TradeOCR,
    Contract
}

public enum PayStatusType : short
{
    /// <summary>
    /// WaitSubmit is 0, so a new payment record starts unsubmitted.
    /// </summary>
    WaitSubmit,
    WaitPay,
    Paid,
    Closed
}

public enum PaymentType : short
{
    /// <summary>
    /// This starts at 1, and BankTransfer is 2.
    /// </summary>
    OnlineScanCodeByUMS = 1,
    BankTransfer
}

/// <summary>
/// 开放Api类型
/// </summary>
public enum PlatformOpenApiType
{
    /// <summary>
    /// Each group takes its own hundred, starting at 101, 201, 301 and 401, with implicit
    /// increments inside it. A group can grow until it reaches the next hundred without disturbing
    /// the others.
    /// </summary>
    None,

    #region 企业资质

    //C_QUERY0

    /// <summary>
    /// 模糊查询企业列表
    /// </summary>
    CommerceQuery_CompanySearch = 101,

    /// <summary>
    /// 普通企业查询
    /// </summary>
    CommerceQuery_Search,

    /// <summary>
    /// 企业工商信息查询
    /// </summary>
    CommerceQuery_InfoGet,

    /// <summary>
    /// 企业员工信息查询
    /// </summary>
    CommerceQuery_InfoStaffList,

    /// <summary>
    /// 企业股东信息查询
    /// </summary>
    CommerceQuery_InfoHolderList,

    /// <summary>
    /// 企业股东信息变更
    /// </summary>
    CommerceQuery_InfoChangeList,

    /// <summary>
    /// 企业对外投资查询
    /// </summary>
    CommerceQuery_InverstList,

    /// <summary>
    /// 企业历史名称查询
    /// </summary>
    CommerceQuery_HistoryNames,

    /// <summary>
    /// 上市信息
    /// </summary>
    CommerceQuery_StockInfoGet,

    /// <summary>
    /// 股权穿透树状图自然人股东感知
    /// </summary>
    CommerceQuery_ShareHolderList1,

    /// <summary>
    /// 股权穿透树状图--非自然人股东感知
    /// </summary>
    CommerceQuery_ShareHolderList2,

    /// <summary>
    /// 司法数据
    /// </summary>
    CommerceQuery_JudicialLawSuitList,

    /// <summary>
    /// 法院公告
    /// </summary>
    CommerceQuery_JudicialCourtANNList,

    /// <summary>
    /// 失信被执行
    /// </summary>
    CommerceQuery_JudicialDishonestList,

    /// <summary>
    /// 被执行人
    /// </summary>
    CommerceQuery_JudicialZhixingList,

    /// <summary>
    /// 开庭公告
    /// </summary>
    CommerceQuery_JudicialKtANNList,

    /// <summary>
    /// 经营风险-经营异常
    /// </summary>
    CommerceQuery_BussRiskAbnormalList,

    /// <summary>
    /// 经营风险-行政处罚
    /// </summary>
    CommerceQuery_BussRiskPunishmentList,

    /// <summary>
    /// 经营风险-严重违法失信主体
    /// </summary>
    CommerceQuery_BussRiskIllegalList,

    /// <summary>
    /// 股权冻结
    /// </summary>
    CommerceQuery_EquityInfoList,

    /// <summary>
    /// 动产抵押
    /// </summary>
    CommerceQuery_MortgageInfoList,

    /// <summary>
    /// 欠税公告
    /// </summary>
    CommerceQuery_OwnTaxList,

    /// <summary>
    /// 股权比例列表
    /// </summary>
    CommerceQuery_RatioList,

    /// <summary>
    /// 债券信息
    /// </summary>
    CommerceQuery_BondList,

    /// <summary>
    /// 专利信息
    /// </summary>
    CommerceQuery_PatentList,

    /// <summary>
    /// 股权比例查询
    /// </summary>
    CommerceQuery_EquityRatioGet,

    /// <summary>
    /// 股权穿透树状图
    /// </summary>
    CommerceQuery_InvestTreeList,

    #endregion 企业资质

    #region 发票验真

    //C_INVOICE0

    /// <summary>
    /// 图片和PDF发票OCR识别
    /// </summary>
    Invoice_Ocr = 201,

    /// <summary>
    /// 电子发票验真
    /// </summary>
    Invoice_Insp,

    /// <summary>
    /// 发票快照核验
    /// </summary>
    Invoice_ChinataxScreenshot,

    #endregion 发票验真


    #region 其他发票

    //C_TRADEINVOICE

    /// <summary>
    /// 银行承兑汇票OCR
    /// </summary>
    AcceptanceBill_Ocr = 301,

    /// <summary>
    /// 条码增值服务
    /// </summary>
    Accurate_Ocr = 302,

    /// <summary>
    /// This is pinned to 303 and has no doc comment.
    /// </summary>
    Pdf_Ocr = 303,

    #endregion 其他发票

    #region 电子签章

    //ESIGN_CONTRACT_SIGN

    /// <summary>
    /// 企业签署4要素认证_新版
    /// </summary>
    ContractSign_AuthEntp4 = 401,

    /// <summary>
    /// 企业签署3要素认证_新版
    /// </summary>
    ContractSign_AuthEntp3,

    /// <summary>
    /// 个人签署3要素认证_新版
    /// </summary>
    ContractSign_AuthPers3,

    /// <summary>
    /// 创建签署合同
    /// </summary>
    ContractSign_ContractCreate,

    #endregion 电子签章

}
