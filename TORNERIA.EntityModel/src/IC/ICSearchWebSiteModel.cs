/*
 * Describes one search website entry: its URL, sort order, site type, an interval used for the
 * advertisement type, and an optional access list.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.BaseData;
using TORNERIA.EntityModel.Enums.IC;
using MessagePack;

namespace TORNERIA.EntityModel.IC
{
    public class ICSearchWebSiteModel
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 链接地址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int SortID { get; set; }


        /// <summary>
        /// EnableAuth and AuthList are separate values. AuthList has no default and may be null
        /// even when EnableAuth is true.
        /// </summary>
        public bool EnableAuth { get; set; }

        public List<UserRoleDeptModel> AuthList { get; set; }

        /// <summary>
        /// 网址类型
        /// </summary>
        public ICSearchWebSiteType SiteType { get; set; }

        /// <summary>
        /// 在SiteType是广告时，访问广告URL后间隔时间
        /// </summary>
        public int Interval { get; set; }
    }
}
