/*
 * Lists cells for the personal home page, with implicit values from 0. From PublicWork at 15
 * onward the later names get fresh values instead of aliasing, so Setting is 18 while
 * KUserCenterCellTypeSetting is 11.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum MineHomeCellTypeEnum
    {
        KUserCenterCellTypeWork, //工作日志
        KUserCenterCellTypeSchedule, //日程安排
        KUserCenterCellTypeToDo, //我的任务
        KUserCenterCellTypeNoteBook, //记事本
        KUserCenterCellTypeTag, //我的标签
        KUserCenterCellTypeQrCode, //我的二维码
        KUserCenterCellTypeReadPack, //阅读计划
        KUserCenterCellTypeInvite,
        KUserCenterCellTypeCustomer, //最近查看的客户
        KUserCenterCellTypeMineCompany, //我的公司
        KUserCenterCellTypeDraft, //草稿箱
        KUserCenterCellTypeSetting, //设置
        KUserCenterCellTypeLogout, //退出
        KUserCenterCellTypeMineConcern,//我的关注
        KUserCenterCellTypeUserGuide,
        PublicWork,
        MyCompany,
        OmniDraft,
        Setting,
        LogOut,
        PublishWaitDoApprove,
    }
}
