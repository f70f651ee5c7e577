/*
 * Lists page statuses numbered 1 to 7, plus many further names that only alias these seven values,
 * so they add no new statuses.
 */
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAMobileDesignPageStatusEnum
    {
        /// <summary>
        /// Starts at 1, so default(enum) is not a valid page status.
        /// </summary>
        Edit = 1,
        Add,
        Brows,
        List,
        Query,
        AlertList,
        QueryList,
        /// <summary>
        /// Template equals Query (5), so a switch can't hold both as cases.
        /// </summary>
        Template = Query,
        // 移动端页面使用的名称
        New = Add,
        NomoralCreate = Add,
        OADocType = Add,
        CheckApproveHistory = Add,
        View = Brows,
        Check = Brows,
        Default = Brows,
        MessageEdit = Brows,
        FormList = List,
        ListBand = List,
        CellMobileDesign = List,
        Flow = List,
        ErpreportStatistical = List,
        MessageAlarm = AlertList,
    }
}
