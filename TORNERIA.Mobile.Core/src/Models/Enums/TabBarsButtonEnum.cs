/*
 * Tab bar buttons are valued 0 to 15 in declaration order. The names after local are aliases of
 * the first two values.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum TabBarsButtonEnum
    {
        SelStruct_Normal_Enum, //选择通讯录联系人
        SelStruct_Colleague_Enum,
        SelStruct_Dept_Enum, //已通讯录部门选择人
        SelStruct_Role_Enum, //已通讯录角色（群组）
        Excuting,//执行中
        Had_Closed,//已关闭
        Had_Cancelled,//已取消
        Cproject_Excuting,
        Cproject_Completed,
        Cproject_Cancelled,
        ByUserCode,
        ByMobilePhone,
        ByCompanyCode,
        send,
        receive,
        local,
        // 移动端页面使用的名称
        Button1 = SelStruct_Normal_Enum, // 知识库两个页签按序号取值
        Button2 = SelStruct_Colleague_Enum,
        /// <summary>
        /// Dept equals SelStruct_Colleague_Enum (1), not SelStruct_Dept_Enum (2).
        /// </summary>
        Dept = SelStruct_Colleague_Enum,
        AddressList = SelStruct_Colleague_Enum,
        ButtonViewModelIndexForNext = SelStruct_Colleague_Enum,
        // 选人页打开时的页签: 页签条选中的"常用"
        Other1 = SelStruct_Normal_Enum,
        ProjectTab = SelStruct_Normal_Enum,
        /// <summary>
        /// TB_None and sure share 0 with SelStruct_Normal_Enum, so a stored 0 can't show which of
        /// them was meant.
        /// </summary>
        TB_None = SelStruct_Normal_Enum,
        sure = SelStruct_Normal_Enum,
    }
}
