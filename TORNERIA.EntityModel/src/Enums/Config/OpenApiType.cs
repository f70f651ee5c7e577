namespace TORNERIA.EntityModel.Enums.Config
{
    public enum OpenApiType : int
    {
        /// <summary>
        /// NONE is 0. Members are prefixed by API group; numbers are stored, so new calls are
        /// appended.
        /// </summary>
        NONE = 0,
        /// <summary>
        /// 查询/报表
        /// </summary>
        QueryOpenApi_Query = 1,
        /// <summary>
        /// 单据
        /// </summary>
        DocumentOpenApi_GetByKey = 2,

        DocumentOpenApi_Add = 3,

        DocumentOpenApi_Update = 4,

        DocumentOpenApi_Delete = 5,

        DocumentOpenApi_Cancel = 6,

        DocumentOpenApi_Close = 7,

        /// <summary>
        /// "Attmentch" keeps its spelling, since member names may be matched as text.
        /// </summary>
        DocumentOpenApi_SaveAttmentch = 8,

        DocumentOpenApi_GetAttmentch = 9,
        /// <summary>
        /// 文件调阅管理
        /// </summary>
        FileAuth_Upload = 10,

        DocumentOpenApi_DocumentToPdf = 11,

        DocumentOpenApi_DocumentToHtml = 12,
        /// <summary>
        /// 工作流程转PDF方式
        /// </summary>
        DocumentOpenApi_WorkFlowToPDF = 13,
        /// <summary>
        /// 工作流程转HTML方式
        /// </summary>
        DocumentOpenApi_WorkFlowToHTML = 14,

        /// <summary>
        /// 呼叫中心
        /// modelID,domainUser,phone0,phone1
        /// </summary>
        CallCenter_ScreenPopup=15,
        /// <summary>
        /// 获取审批模板列表
        /// </summary>
        ApproveOpenApi_TemplateList=16,
        /// <summary>
        /// 单据创建
        /// </summary>
        ApproveOpenApi_Create=17,

        /// <summary>
        /// 审批操作
        /// </summary>
        ApproveOpenApi_ApproveOrder=18,
        /// <summary>
        /// 终止流程api
        /// </summary>
        ApproveOpenApi_TerminationFlow=19
    }
}
