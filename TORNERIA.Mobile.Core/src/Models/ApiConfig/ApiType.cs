namespace TORNERIA.Mobile.Core.Models.ApiConfig
{
    /// <summary>
    /// Values are implicit positions from 0 (NONE). Inserting or reordering a member renumbers
    /// every member after it, which matters wherever the value is stored, sent or compared as an
    /// integer, so new members belong at the end.
    /// </summary>
    public enum ApiType
    {
        NONE,
        PingConnect,
        UserLogin,
        UserLogout,
        SingleFormSetting, //获取表单设置
        UserHeartbeat, //检测用户是否还在线（用于用户已经登录，有后端提供条件判断是否重新获取userToken）
        CompanySetting, //获取公司设置
        SetUserLoginStatus, //设置用户登录状态
        SyncFormLayout, //同步表单
        SyncSingleFormLayout, //同步单张表单
        SyncFormGuagesLayout, //同步表单尺寸
        SyncSingleFormGuagesLayout, //同步单张表单尺寸
        SyncFormLoaction, //同步表单位置
        SyncReportTemplate, //同步报表
        SyncSingleReportTemplate, //同步单张报表
        UserSyncReportTemplate, //同步用户报表
        UserSyncSingleReportTemplate, //同步用户单张报表
        SyncAddressList, //同步通讯录
        LockUser, //职能锁定（是否在其他地方登录，或者多个手机登录）
        SaveFormlocation, //保存表单位置(FormSetting.vue)   
        SaveFormLayout, //保存表单布局(FormSetting.vue)
        QueryAnalysis_GetEmptyDataSet, //取空数据集（增加）
        QueryAnalysis_GetDataSet, //取数据集（更新）
        QueryAnalysis_GetDataTable, //查询解析服务
        QueryAnalysis_GetFieldValue, //查询解析服务-取字段值
        QueryAnalysis_SaveDataSet,//保存数据集
        QueryAnalysis_SaveDataTable,// 保存表数据
        QueryAnalysis_SaveDataSetNotShowError,//保存数据集不显示错误
        QueryAnalysis_SaveDataTableNotShowError,//保存表数据不显示错误
        QueryAnalysis_UpdateTableField, //更新表字段
        QueryAnalysis_GetTablePage, //获取表格分页数据GetTablePage
        QueryAnalysis_GetTableGroupField, //获取表分组聚合函数计算
        QueryAnalysis_GetMultiTableData, //根据Json取得多个表的数据GetMultiTableData
        QueryAnalysis_GetSingleValue, //执行SQL返回第一行第一列数据
        QueryAnalysis_ExecuteDataBySql,
        QueryAnalysis_ExecuteDataBySqlEx,
        Query_GetQueryModel,//qt僵尸接口用于组装QueryModel
        Query_BatchGetQueryModel,//批量获取QueryModel
        Query_GetQueryString,//组装Query的Sql返回Sql字符串
        Query_QueryManagerData,//管理查询
        Query_QueryInfo,//解析查询数据
        Query_FindFieldCaption,//根据ColumnName获取Caption
        Query_ExecuteQuery,//执行query语句得到数据
        Message_GetGroupTitleList,//会话分组标题列表
        Message_GetGroupList, //分组下会话列表
        Message_GetItemList, //会话下消息列表
        Message_DeleteGroupTitle, //删除会话分组标题
        Message_DeleteGroup, //删除会话分组
        Message_DeleteContent, //删除会话消息   
        Message_GetGroupTitleAndGroup, //获取分组列表和分组下的会话列表
        Message_SetGroupColor, //设置分组标题颜色
        Message_GetGroupDetails, //获取会话详情
        Message_GetMsgRecalledList,//获取消息撤回记录列表
        Message_GroupMarkAsRead, //标记会话为已阅
        Message_GroupTitleMarkAsRead, //标记分组为已阅
        Message_CreateSingleChat, //创建单人会话
        Message_CreateGroup, //创建群会话
        Message_GroupAddUser, //群添加人
        Message_GroupRemoveUser, //群删除人
        Message_QuitGroup, //退出群聊   
        Message_SetNotify, //设置是否免打扰
        Message_SearchApproveList,//搜索消息中的审批列表
        Message_GetApproveDetails,//获取审批单详情
        Approve_OrderInfoList, //审批对应单据列表
        Approve_WorkFlowActive, //获取此审批流程是否激活
        Approve_DeleteWorkFlow, //删除审批流程
        Approve_AddCountersign, //便捷会签加人
        Approve_TemplateList, //审批模板列表
        Approve_BackPrevious, //审批退回上步
        Approve_TerminationFlow, //终止流程    
        Approve_GetApproveUser, //获取审批人  
        Approve_AddAgencyApproveUser, //指定审批人(委托审批)
        Alert_CategoryList, //预警分类列表
        Alert_DataInfo, //预警分类详细信息
        Alarm_ActiveRefresh,//刷新报警队列
        UDOManage_AllUdo,//获取全部的UDO
        UDOMange_GetSingleUdo, //获取单个UDO的全部信息
        UDOMange_DeleteUdo, //删除UDO
        UDOMange_SaveUdo, //保存UDO，包括新增和修改
        CustomeForm_All,
        CustomeForm_Single,
        RepeatForm_All,
        RepeatForm_Single,
        UserPermission, //获取用户权限
        EMail_Send, //邮箱配置
        EMail_BeginReceive,//开始接收未读消息
        EMail_GetAllUnReadCount,//总的未读消息数
        EMail_GetFolderUnReadCount,
        EMail_GetMails,
        ICExcelTemplate_Add, //发票查验模板设置 新增
        ICExcelTemplate_Modify, // 发票查验模板设置 修改
        ICExcelTemplate_Delete,// 发票查验操作模板 删除
        ICExcelTemplate_AddImport,// 发票模板导入
        InvoiceCheck_CheckRequest,// //发票查验校验
        Udo_MoveFirst, //移动第一行记录,
        Udo_MoveLast, //移动最后一行记录
        Udo_MovePrevious, //移动到上一行记录
        Udo_MoveNext, //移动到下一行记录
        Udo_MoveBy, //移动到指定记录
        Udo_Find, //查找
        Udo_GetEmptyDataSet, //取空数据集
        Udo_GetNextKey, //取下一个编号
        Udo_Save, //保存单据
        Udo_AutoSave, //保存草稿_自动保存
        Udo_ModifyDraft, //修改暂存单据
        Udo_SaveAsDraft, //保存暂存单据
        FS_FieldInitValue, //字段初始值
        FS_FormFormatSearch, //通用搜索：（移动端用不上）
        SyncFormSetting, //同步拉取原有表单配置
        SyncFormInfo, //同步拉取原有表单设置
        UserDefaultAllDept,//用户默认所有的部门
        UserDefaultDept,//用户默认默认部门
        BPartner_CardType, //业务伙伴运算函数_CardType
        BPartner_PartnerContact, //业务伙伴运算函数_PartnerContact
        BPartner_CardCodeCurrency,//业务伙伴运算函数_CardCodeCurrency
        BPartner_CurrencyRate,//业务伙伴运算函数_CurrencyRate
        BPartner_PartnerInfo,//业务伙伴运算函数_PartnerInfo
        BPartner_OwnerCodeOfSaleEmp,//业务伙伴运算函数_OwnerCodeOfSaleEmp
        BPartner_OrderOpenDownPayment,//预付款_订单未清预付款
        BPartner_BaseOpenDownPayment,//预付款_源单据未清预付款
        BPartner_SelectDownPaymentOpenSum,//预付款_开票金额
        BPartner_ItemsSpecialPrice,//商品_特殊价格
        DocumentCheck_PrepData,//计算预付款冲红单据
        DocumentCheck_ItemFeature,//商品特征
        DocumentCheck_CheckOpenDownPayment,//校验单据预付款对象是否与发票或者贷项凭证中的客户代码一致
        DocumentCheck_ItemChild,//校验商品子项是否存在
        DocumentCheck_NegStockLine,//计算STOCKLINE
        DocumentCheck_CheckUseDownPayment,//检查预付款是否有使用
        DocumentCheck_CheckApproveBaseOpenQty, //校验单据的原始数量，根据审批模式
        DocumentCheck_CheckAgreementExists, //校验当前单据中是否存在永久合同
        BusinessBaseData_VatGroup, //业务基础函数_VatGroup
        BusinessBaseData_ItemModel,
        ConfigDataSync_DocumentCopySettingList,//单据复制配置列表
        ConfigDataSync_DocumentCopySettingSingle,//单据复制配置全部
        ConfigDataSync_AutoGenerateOrder,//自动生成订单列表
        DocumentCopy_CopyTo,//单据复制（复制到）
        DocumentCopy_CopyFrom,//单据复制（复制从）
        BPartner_OpenDownPayment,//业务伙伴运算函数_OpenDownPayment
        ReportTemplate_Save, //保存报表模板
        ReportTemplate_ReportID, //获取报表模版
        ReportTemplate_PrintReportList,//获取打印的报表列表
        ReportTemplate_DeleteReport,//删除报表模版
        FormSetting_FormQuerySourceSchema, //FormSetting_表单查询源结构
        FormSetting_DropDownDataSoruce, //根据公式字段获取值
        FormSetting_FormAutoCalcFieldValue, //表单自动计算字段的值
        FormSetting_OrderCheck,//新增快捷菜单表单设置（新增、修改）检查防止exec了
        FormSetting_FieldInitValue,//字段初始值
        FormSetting_CheckInputValue,//检查录入的字段的值是否有效_CheckInputValue
        FormSetting_CopyCustomizeOrderConfig,
        FormatSearch_GetIndexData,
        FormatSearch_ExecuteFormatSearch,
        FormatSearch_BatchQueryExecuteByFormatSearch,
        FormatSearch_ExecuteTableFormatSearch,
        FormatSearch_Save,
        FormatSearch_FormatSearchByItem,
        Query_BatchExecuteQuery,
        Approve_DocIsApproved, //审批是否生效
        Approve_Create, //审批审批表
        Attachment_Copy,
        TableConfig_GetAllTables,//获取所有表
        TableConfig_GetTableCaption,//获取表的标题
        TableConfig_GetAllowUserDesignTables,//获取允许自定设计的表列表
        TableConfig_GetTableFields,//获取表的字段集
        TableConfig_GetTablePKFields,//获取表的主键集
        CustomizeForm_Save, //保存报表
        /// <summary>
        /// Kept in place even though marked unused, because removing it would shift every later
        /// value.
        /// </summary>
        TeamWork_Userlayout,//获取用户自定义表单（已停用）

        ContactGroup, //获取联系人分组
        GetRecentContacts,//获取最近来往联系人  

        OA_Create,//创建工作讨论
        OA_List,//工作讨论动态-列表数据
        OA_Add_Comment,//工作讨论动态-评论
        OA_Prasie,//工作讨论动态-点赞
        OA_Delete,//工作讨论动态-删除
        OA_Concern,//工作讨论动态-关注
        OA_DeleteComment,//工作讨论动态-删除评论
        OA_CreateNotice,//工作讨论-创建通知
        OA_BillDetail,//工作讨论—单据详情
        OA_ApproveOrder,//工作讨论-审批单据
        OA_BPartnerList,//工作讨论-业务伙伴
        OA_ContactList,//工作讨论-联系人
        OA_ProjectList,//工作讨论-项目
        OA_Template_ListByType,//工作讨论-模板分组列表
        OA_Template_Delete,//工作讨论-删除自定义模板
        OA_ModifyTemplate,//工作讨论-修改自定义模板
        OA_CreateTemplate,//工作讨论-创建自定义模板
        OA_TemplateDetail, //工作讨论-点击搜索出来的模板调用接口
        OA_CustomTemplateList, //工作讨论-点击搜索出来的自定义模板调用接口
        OA_SaveUserLayout, //工作讨论-保存用户定义
        OA_NearbyBPartnerList,
        OA_PartnerGroup,//工作讨论-客户组
        OA_CustomerField_TableFieldList,//工作讨论-客户自定义表单
        OA_AddDocument,//工作讨论-添加单据评论

        MobileDesign_DropItem,
        MobileDesign_GetProjectByCode,//工作讨论-根据单据id获取界面
        MobileDesign_GetProjectByType,
        MobileDesign_MobileDesignProject,
        MobileDesign_ControlInfo,
        MobileDesign_FormInfo,

        OA_ExecuteQuery,

        OA_ExpType,
        /// <summary>
        /// Kept in place because removing it would shift every later value.
        /// </summary>
        ModuleListUnused,
        MD_OrderCheck,
        OA_UpdateDocument,
        OA_GetData,
        DocApproveTemplate,
        Delete_DocumentOA,
        Close_DocumentOA,
        Cancel_DocumentOA,
        User_Leader_Assitant, //获取当前登录的领导和助理
        MyImportantUser,//用与和人员关联单据

        #region OA消息列表数据
        /// <summary>
        /// 获取评论、@我的文献列表
        /// <param name="UserSign">用&户id</param>
        /// <param name="MsgTitle">通知标题</param>
        /// <param name="menu">获取类型，传commentInfo表示评论列表，@atInfo表示@列表</param>
        /// <param name="AlertFlag">是否传通知</param>
        /// <param name="UserType">当前登录用户类型（当前用户类型：客户、供应商、职员分类：customer、vendor、employee）</param>
        /// <param name="ClassType">客户标识（根据不同客户类型 来区分客户是否已经加入到OA）</param>
        /// <param name="StartPage">分页开始页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// </summary>
        OA_CommentMeList,

        /// <summary>
        /// 获取评论、@我的提醒文献列表
        /// <param name="UserSign">用&户id</param>
        /// <param name="MsgTitle">通知标题</param>
        /// <param name="menu">获取类型，传commentInfo表示评论列表，@atInfo表示@列表</param>
        /// <param name="AlertFlag">是否传通知</param>
        /// <param name="UserType">当前登录用户类型（当前用户类型：客户、供应商、职员分类：customer、vendor、employee）</param>
        /// <param name="ClassType">客户标识（根据不同客户类型 来区分客户是否已经加入到OA）</param>
        /// <param name="StartPage">分页开始页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// </summary>
        OA_CommentAlertList,

        /// <summary>
        /// OA消息列表数据
        /// </summary>
        OA_ListFromMessage,
        #endregion

        #region OA主数据
        /// <summary>
        /// OA客户主数据
        /// </summary>
        OA_MasterData_BPartnerHome,

        /// <summary>
        /// OA联系人主数据
        /// </summary>
        OA_MasterData_ContactHome,

        /// <summary>
        /// The share and owner-code operations come in partner and contact pairs, one per
        /// master-data kind.
        /// </summary>
        OA_DelPartnerShareUser,

        OA_DelContactShareUser,


        OA_UpdatePartnerOwnerCode,


        OA_UpdateContactOwnerCode,

        OA_AddPartnerShareUser,

        OA_AddContactShareUser,
        OA_WorkFlowPrintTemplate,
        OA_DocumentToPdf,
        OA_WorkFlowToPdf,
        OA_DocumentToHtml_WorkFlowID,
        OA_DocumentToHtml_FormID,
        #endregion

        OA_Journal_Score,//日志评分

        /// <summary>
        /// The misspelling is part of the identifier. Renaming it changes every caller, though not
        /// the numeric value.
        /// </summary>
        Knowladge_FolderAndSubGet, //获取知识库目录

        OA_ReportDataToHtml,

        #region 消息删除已读标记相关

        OA_MarkRead,

        #endregion

        LookShiftByUserSign,
        AddLookShift,

        #region 微办公
        /// <summary>
        /// 获取微办公数据列表
        /// </summary>
        MyWorkList,
        /// <summary>
        /// 获取微办公数据计数
        /// </summary>
        MyWorkCount,
        /// <summary>
        /// 获取个人任务计数
        /// </summary>
        ToDoCount,
        /// <summary>
        /// 获取个人待办审批的数量
        /// </summary>
        OAWaitMeApproveCount,


        #endregion

        UpdateShiftRecord,

        WifiSignAppeal,

        StatMonth,
        StatUserMonth,
        RecordGet,

        ApproveWorkFlowData,

        GetQueryIDWithAlarmCode,

        AlarmData,  //预警数量

        CompanyUserInfo,
        SaveCompanyUserInfo,
        ChangeCompanyUserPassword,

        MobileDesign_GetAllProjectCode,
        WeekSummaryReport,
        YearSummaryReport,

        GetAllIcon,
        GetMDAttachmentList,
        SetMDAttachmentList,
        CanAddNextStageApproveUser,//检查能否新增下一个阶段的审批人

        GetUserFiles, //服务端的暂存文件列表
        GetDocumentPrintTemplate, //单据打印模板

        Knowladge_ShareAttachment,//分享知识库 

        ApproveNeedSelectUser, // 是否需要添加审批人
    }
}
