/*
 * A SQLite row in T_Timestamp that stores a sync timestamp and the time of its last update for a
 * company and timestamp type. Lookups use the indexed CompanyID and ValueType. UserSign is filled
 * in only for the user and role kinds. The string ID key has a 30-character limit.
 */
using System;
using SQLite;
using TORNERIA.Mobile.Core.Models.Enums;
namespace TORNERIA.Mobile.Core.Models.Storage
{
    [Table("T_Timestamp")]
    public class TimestampModel
    {
        [PrimaryKey, MaxLength(30)]
        public string ID { get; set; }
        /// <summary>
        /// 企业id
        /// </summary>
        [Indexed]
        public int CompanyID { get; set; }
        /// <summary>
        /// 时间戳类型
        /// </summary>
        [Indexed]
        public TimestampType ValueType { get; set; }

        #region  用户和角色时间戳公用
        /// <summary>
        /// 用户/角色排序码
        /// </summary>
        public int UserSign { get; set; }
        #endregion
        public long Timestamp { get; set; }
        public DateTime LastUpdateTime { get; set; }
    }
}
