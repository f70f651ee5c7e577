using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    /// <summary>
    /// OA阅读表
    /// </summary>
    [TableInfo("T_OARR")]
    public class OaReadRecordModel
    {
        /// <summary>
        /// OA单据
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public long DocEntry { get; set; }
        /// <summary>
        /// OA单据类型
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public OAOrderType OrderType { get; set; }

        /// <summary>
        /// OA相关人
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }

        /// <summary>
        /// 首次阅读或点赞时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// OA终端状态
        /// </summary>
        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// OA终端名称
        /// </summary>
        public string DeviceName { get; set; }="";

        /// <summary>
        /// 名称用于快速显示在界面上
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string UserName { get; set; }="";

        /// <summary>
        /// 用于显示图片
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string UserImgFullUrl { get; set; }
        /// <summary>
        /// 是否已读
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool IsRead { get; set; }
    }

    /// <summary>
    /// 阅读记录的对比关系
    /// </summary>
    public class OaReadRecordModelComparer : IEqualityComparer<OaReadRecordModel>
    {
        /// <summary>
        /// 判断两者Equal
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(OaReadRecordModel x, OaReadRecordModel y)
        {
            // Matches on DocEntry, OrderType and UserSign, the columns marked as primary key.
            // Null on either side is not equal.
            return (x != null) && (y != null)
                               && (x.DocEntry == y.DocEntry)
                               && (x.OrderType == y.OrderType)
                               && (x.UserSign == y.UserSign)
                               ;
        }

        /// <summary>
        /// 获取哈希
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(OaReadRecordModel obj)
        {
            // The hash comes from the object's ToString output.
            return obj.ToString().GetHashCode();
        }
    }
}
