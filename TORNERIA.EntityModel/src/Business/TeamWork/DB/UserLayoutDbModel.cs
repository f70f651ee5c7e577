/*
 * Row of table T_UTWL that holds one user's layout per company, keyed by CompanyID and UserSign;
 * the Items list maps to column LayoutData with JsonMap set.
 */
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.TeamWork.DB
{
    /// <summary>
    /// 用户布局信息
    /// </summary>
    [TableInfo("T_UTWL")]
    [Obsolete("不再使用，后续删除")]
    public class UserLayoutDbModel
    {
        /// <summary>
        /// Not stored as a column; it joins the two keys, so company 5 and user 12 give "5_12".
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string Code => $"{CompanyID}_{UserSign}";

        [ColumnInfo(PrimaryKey = true)]
        public int CompanyID { get; set; }

        /// <summary>
        /// 公共系统用户id
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }

        public DateTimeOffset UpdateTime { get; set; }

        /// <summary>
        /// 布局项
        /// </summary>
        [ColumnInfo(JsonMap = true, Name = "LayoutData")]
        public List<UserLayoutItemModel> Items { get; set; }
    }
}
