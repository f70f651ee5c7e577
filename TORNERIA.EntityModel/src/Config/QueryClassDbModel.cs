/*
 * Maps a row of table T_OQCN: a query class with its parent class ID, user sign, name and icon
 * URL.
 */
using Newtonsoft.Json;
using MessagePack;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OQCN")]
    public class QueryClassDbModel
    {
        /// <summary>
        /// 分类ID。
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int ClassID { get; set; }
        /// <summary>
        /// 父分类ID。
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// Querys is get-only and starts empty, so callers fill it with Add rather than by
        /// assignment; it is marked Ignore in its column attribute.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<QueryModel> Querys { get; } = new List<QueryModel>();
        public int UserSign { get; set; }
        public string ClassName { get; set; }
        public string IconUrl { get; set; }
    }
}
