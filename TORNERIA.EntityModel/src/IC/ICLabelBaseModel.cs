/*
 * Holds the fields shared by the inquiry, plain and validity label tables: the ID primary key,
 * name, sort number, creator and creation time.
 */
using System;
using TORNERIA.EntityModel.Enums.IC;
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.IC
{
    public class ICLabelBaseModel
    {
        
        /// <summary>
        /// Each derived label class inherits this ID as the primary key of its own table.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        public int SortID { get; set; }
        /// <summary>
        /// 由用户创建的标签 0=系统的 
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 创建的时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
