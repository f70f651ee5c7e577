/*
 * Lists module kinds as an int-backed enum with no explicit values, so each member's number is
 * just its position. Any code that keeps these values as integers depends on this order staying
 * fixed.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    /// <summary>
    /// None is 0. The other members follow in implicit order, so inserting one renumbers every
    /// member after it.
    /// </summary>
    public enum OAIconModuleEnum
    {
        None,
        Wait_Mine_Approval,
        Mine_Approval,
        Mine_Send_Approval,
        Mine_Recieve_Approval,
        Mine_Comment_Task,
        Mine_Follow_Task,
        Mine_Excute_Task,
        Mine_Send_Task,
        Mine_Recieve_Task,
        Mine_Comment_Log,
        All_Log,
        Week_Report_Log,
        Mine_Approval_Approvaled,
        Mine_Approval_Refused,
        Mine_Approval_UnDecide,
        All_Vistor,
        Week_Report_Vistor,
        Vistore_Report,
        Score_Extern,
        AllOver,
        /// <summary>
        /// By position, AllOver is 20 and ApprovalWaitReceive is 21; Week365, the last member, is
        /// 39.
        /// </summary>
        ApprovalWaitReceive,
        MyApproval,
        ApprovalMineSend,
        ApprovalMineReceive,
        ApprovalHadHandle,
        TaskMineComment,
        TaskCoordinate,
        TaskExecute,
        TaskMineSend,
        TaskMineReceive,
        MineComment,
        LogAll,
        LogWeekReport,
        LogWaitWrite,
        MineBillAll,
        MineBillWeekReport,
        VistorReport,
        EndeavorReport,
        Week365,
    }
}
