using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// Saved grid layout per user and form in T_OFLR. UserSign, FormID and ParentID together form
    /// the key.
    /// </summary>
    [TableInfo("T_OFLR")]
    public class FormLocationModel
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }

        /// <summary>
        /// 窗体ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }

        /// <summary>
        /// 父类ID 为空是默认自身
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ParentID { get; set; }

        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// Numeric form of the update time, stored next to UpdateTime.
        /// </summary>
        public long UpdateTimestamp { get; set; }

        /// <summary>
        /// Stored as JSON in the LocationData column.
        /// </summary>
        [ColumnInfo(Name = "LocationData", JsonMap = true)]
        public ControlLocationModel ControlLayouts { get; set; }
    }


    /// <summary>
    /// 本地位置存储对象
    /// </summary>
    public class ControlLocationModel
    {
        /// <summary>
        /// Grid定义对象及步骤
        /// </summary>
        public List<GridLocationModel> Grids { get; set; } = new List<GridLocationModel>();
    }

    /// <summary>
    /// Grid序列化对象
    /// </summary>
    public class GridLocationModel
    {
        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Grid name, used to match the saved layout to the grid.
        /// </summary>
        public string Name { get; set; }

        public string TableName { get; set; }

        public bool ShowGroupPanel { get; set; }

        public bool ShowAutoFilterRow { get; set; }

        public bool ShowSearchPane { get; set; }

        /// <summary>
        /// Column names to hide; it may be null, because unlike the lists below it has no initial
        /// value.
        /// </summary>
        public List<string> HideColumns { get; set; }

        /// <summary>
        /// grid columns定义
        /// </summary>
        public List<GridColumnLocationModel> Columns { get; set; } = new List<GridColumnLocationModel>();

        /// <summary>
        /// grid bands定义
        /// </summary>

        public List<GridBandLocationModel> BandColumns { get; set; } = new List<GridBandLocationModel>();

    }
    /// <summary>
    /// columns 序列化对象
    /// </summary>
    public class GridColumnLocationModel
    {
        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Grid列Name 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 绑定列数据表中字段名称
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// 可见索引 -1 不可见
        /// </summary>
        public int VisibleIndex { get; set; }

        /// <summary>
        /// 分组 -1 无分组
        /// </summary>
        public int GroupIndex { get; set; }

        /// <summary>
        /// 列合并
        /// </summary>
        public bool? AllowCellMerge { get; set; }

    }
    /// <summary>
    /// bands 序列化对象
    /// </summary>
    public class GridBandLocationModel
    {
        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// band 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// grid 宽度
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// 可见索引 -1 不可见
        /// </summary>
        public int VisibleIndex { get; set; }

        /// <summary>
        /// Columns placed under this band; starts empty.
        /// </summary>
        public List<GridColumnLocationModel> Columns { get; set; } = new List<GridColumnLocationModel>();

    }
}
