/*
 * Band types of the mobile form designer, each a Container subclass serialized with Json.NET: rows
 * of columns, query buttons, links to other views, master-detail rows, and paged tables whose
 * pages hold further containers. Every constructor stamps the matching BandType, so a band built
 * in code already carries its type tag. Text fields start empty rather than null.
 * NavigationSetting, StyleCondition and ProjectSetting are plain setting classes outside the band
 * hierarchy.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 一行字段, 每列一个 ColumnBand
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class RowBand : Container
    {
        public RowBand()
        {
            this.BandType = BandType.RowBand;
            this.TableName = string.Empty;
        }

        public string TableName { get; set; }

        public int RowHeight { get; set; }

        /// <summary>
        /// Starts empty, so a new row has no columns until some are added.
        /// </summary>
        public List<ColumnBand> Columns { get; set; } = new List<ColumnBand>();
    }

    /// <summary>
    /// 查询按钮带
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class QueryBand : Container
    {
        public QueryBand()
        {
            this.BandType = BandType.QueryBand;
            this.Caption = string.Empty;
        }

        public string Caption { get; set; }

        public string QueryID { get; set; }

        /// <summary>
        /// Unlike the list members, Params starts null.
        /// </summary>
        public List<Config.QuerySourceParamModel> Params { get; set; }
    }

    /// <summary>
    /// 其他字段带 (跳转到另一个视图)
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class OtherFieldBand : Container
    {
        public OtherFieldBand()
        {
            this.BandType = BandType.OtherFieldBand;
            this.Caption = string.Empty;
            this.NavigationViewName = string.Empty;
        }

        public string Caption { get; set; }

        /// <summary>
        /// Empty until set, like Caption.
        /// </summary>
        public string NavigationViewName { get; set; }
    }

    /// <summary>
    /// 主从行字段带: 主表行与从表行
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class MasterDetailRowFieldBand : Container
    {
        public MasterDetailRowFieldBand()
        {
            // Only BandType is set, so the four field names stay null until assigned, unlike the
            // empty strings of the other bands.
            this.BandType = BandType.MasterDetailRowFieldBand;
        }

        public string MasterTableName { get; set; }

        public string DetailTableName { get; set; }

        /// <summary>
        /// Names the master line number column that a detail row's ParentLineNumField value refers
        /// to.
        /// </summary>
        public string MasterLineNumField { get; set; }

        public string DetailLineNumField { get; set; }

        /// <summary>
        /// 从表中指向主表行号的字段
        /// </summary>
        public string ParentLineNumField { get; set; }

        /// <summary>
        /// Both lists start empty and accept any Container, so rows of any band type may appear.
        /// </summary>
        public List<Container> MasterRows { get; set; } = new List<Container>();

        public List<Container> DetailRows { get; set; } = new List<Container>();
    }

    /// <summary>
    /// 分页控件带
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class TableControlBand : Container
    {
        public TableControlBand()
        {
            this.BandType = BandType.TableControlBand;
        }

        /// <summary>
        /// Each page is a TablePageBand whose Items hold that page's content.
        /// </summary>
        public List<TablePageBand> Pages { get; set; } = new List<TablePageBand>();
    }

    /// <summary>
    /// 分页控件的一页
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class TablePageBand : Container
    {
        public TablePageBand()
        {
            this.BandType = BandType.TablePageBand;
            this.Caption = string.Empty;
        }

        public string Caption { get; set; }

        public List<Container> Items { get; set; } = new List<Container>();
    }

    /// <summary>
    /// 列表跳转设置
    /// </summary>
    public class NavigationSetting
    {
        public NavType NavType { get; set; }

        public string NavigationViewName { get; set; }

        public string LinkForm { get; set; }

        public string LinkFormField { get; set; }

        public string LinkKeyField { get; set; }

        public string QueryID { get; set; }

        /// <summary>
        /// Starts null, like QueryBand.Params.
        /// </summary>
        public List<Config.QuerySourceParamModel> Params { get; set; }

        public string URLField { get; set; }
    }

    /// <summary>
    /// 列表行样式条件
    /// </summary>
    public class StyleCondition
    {
    }

    /// <summary>
    /// 移动设计项目设置
    /// </summary>
    public class ProjectSetting
    {
    }
}
