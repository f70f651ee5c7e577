using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.TypeConvert.Json;
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopImagePreviewControlModel : DesktopControlModel
    {
        /// <summary>
        /// ControlType is overridden as a constant, so every instance of this class reports
        /// ImagePreview whatever its other values.
        /// </summary>
        public override ControlType ControlType => ControlType.ImagePreview;
    }

    /// <summary>
    /// 抽取内容查看控件
    /// </summary>
    public class DesktopDocumentExtractContentViewControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.DocumentExtractContentView;
    }
    public class DesktopButtonControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.Button;

        /// <summary>
        /// TextLanguages has no default and may be null, while Text below starts as an empty string
        /// rather than null.
        /// </summary>
        public Dictionary<LanguageType, string> TextLanguages { get; set; }
        public string Text { get; set; } = "";
        public string CommandName { get; set; }

        /// <summary>
        /// Background is overridden with a getter that returns an empty string, so reading it on a
        /// button always yields "".
        /// </summary>
        public override string Background => "";
        /// <summary>
        /// 是否启用添加
        /// </summary>
        public bool AddEnabled { get; set; }
        /// <summary>
        /// 是否启用确认
        /// </summary>
        public bool OkEnabled { get; set; }
        /// <summary>
        /// 是否启用编辑
        /// </summary>
        public bool UpdateEnabled { get; set; }
        /// <summary>
        /// 是否启用查看
        /// </summary>
        public bool ViewEnabled { get; set; }
        /// <summary>
        /// 是否启用查找
        /// </summary>
        public bool FindEnabled { get; set; }   
        public bool EditEnabled { get; set; }
        /// <summary>
        /// StyleKey starts as an empty string, so it is never null unless a caller assigns null.
        /// </summary>
        public string StyleKey { get; set; } = "";
    }


    public class DesktopImageControlModel : DesktopControlModel
    {
        
        public override ControlType ControlType => ControlType.Image;

        public string Source { get; set; }
     
        public DesktopStretchType Stretch { get; set; }
    
        public DesktopImageShapeType Shape { get; set; }
    }

    public class DesktopPivotGridControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.PivotGrid;
    }

    public class DesktopChartsControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.Chart;
        /// <summary>
        /// 报表标识 /多图标恢复本地设计图标
        /// </summary>
        public string SysFlag { get; set; }
    }

    public class DesktopGaugesControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.Gauge;

        /// <summary>
        /// 报表标识 /多图标恢复本地设计图标
        /// </summary>
        public string SysFlag { get; set; }
    }

    /// <summary>
    /// The scroll viewer holds exactly one nested container in Control. It has no default and may
    /// be null.
    /// </summary>
    public class DesktopScrollViewerModel : DesktopContainerModel
    {
        public DesktopContainerModel Control { get; set; }
    }

    public class DesktopSpreadsheetControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.Spreadsheet;
        public string TemplateCode { get; set; }
        public string TemplateCategoryName { get; set; }
        public bool ShowToolBar { get; set; }
        public bool ShowFormulaBar { get; set; }
        public bool ShowStatusBar { get; set; }
    }
    /// <summary>
    /// The SkipConverter attribute applies at class level, so Json.NET uses it in place of default
    /// handling whenever this type is serialized.
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopStackPanelModel : DesktopMultiControlContainerModel
    {
        public DesktopStackPanelModel()
        {
            // Both alignments default to Stretch here. Values set by an object initializer are
            // applied after the constructor and replace them.
            this.VerticalAlignment = VerticalAlignmentType.Stretch;
            this.HorizontalAlignment = HorizontalAlignmentType.Stretch;
        }
        public override DesktopContainerType ContainerType => DesktopContainerType.StackPanel;
        public OrientationType Orientation { get; set; }
    }
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopTabPageModel : DesktopContainerModel
    {
        public DesktopTabPageModel()
        {
            this.VerticalAlignment =VerticalAlignmentType.Stretch;
            this.HorizontalAlignment = HorizontalAlignmentType.Stretch;
        }
        public override DesktopContainerType ContainerType => DesktopContainerType.TabControl;
        /// <summary>
        /// PageHeaders starts as an empty list, so tabs can be added without a null check.
        /// </summary>
        public List<DesktopTabPageItemModel> PageHeaders { get; set; } = new List<DesktopTabPageItemModel>();
    }

    /// <summary>
    /// A single tab of a DesktopTabPageModel, with a header, an optional badge and one content
    /// container.
    /// </summary>
    public class DesktopTabPageItemModel : DesktopElementBaseModel
    {
        /// <summary>
        ///子控件
        /// </summary>
        [JsonConverter(typeof(DesktopControlConvert))]
        public DesktopContainerModel Control { get; set; }
        /// <summary>
        /// ChildAllControls is get-only and not serialized, so it is empty on every tab item
        /// created from JSON.
        /// </summary>
        [JsonIgnore]
        public List<DesktopControlModel> ChildAllControls { get; } = new List<DesktopControlModel>();
        /// <summary>
        /// Header starts as an empty string; HeaderLanguages below has no default and may be null.
        /// </summary>
        public string Header { get; set; } = "";
        [JsonIgnore]
        public DesktopTabPageNestedModel TabPageNested { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelect { get; set; }
        /// <summary>
        /// 头部控件多语言
        /// </summary>
        public Dictionary<LanguageType, string> HeaderLanguages { get; set; }

        /// <summary>
        /// 徽标
        /// </summary>
        public DesktopBadgeModel Badge { get; set; }

        /// <summary>
        /// CanWrite is not serialized, so it returns to its default of true each time a tab item is
        /// read from JSON.
        /// </summary>
        [JsonIgnore]
        public bool CanWrite { get; set; } = true;

    }
    /// <summary>

    /// 代办清单

    /// </summary>

    public class DesktopTodoListControlModel : DesktopControlModel
    {
        public DesktopTodoListControlModel()
        {
            this.VerticalAlignment = VerticalAlignmentType.Stretch;
            this.HorizontalAlignment = HorizontalAlignmentType.Stretch;
        }
        public override ControlType ControlType => ControlType.TodoList;
        /// <summary>
        /// Control is read and written through DesktopControlConvert, as in
        /// DesktopTabPageItemModel.
        /// </summary>
        [JsonConverter(typeof(DesktopControlConvert))]
        public DesktopContainerModel Control { get; set; }      
        /// <summary>
        /// 是否显示搜索
        /// </summary>
        public bool ShowSearchBox { get; set; }
        //是否显示边框
        public bool ShowBorder { get; set; } = true;
        /// <summary>
        ///修改排序查询ID
        /// </summary>
        public string ChangeOrderQueryID { get; set; }
        /// <summary>

        /// 新增查询ID

        /// </summary>

        public string InsertQueryID { get; set; }
        /// <summary>

        /// 是否可以删除

        /// </summary>

        public bool AllowDelete { get; set; }
        /// <summary>

        /// 删除查询ID

        /// </summary>

        public string DeleteQueryID { get; set; }
        public string KeyField { get; set; }
        public string LinkSettingField { get; set; }
        public bool AllowDragDrop { get; set; }
    }

    /// <summary>
    /// 树形列表
    /// </summary>
    public class DesktopTreeListControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.TreeList;

        /// <summary>
        /// 是否显示边框
        /// </summary>
        public bool ShowBorder { get; set; } = true;
    }

    [JsonConverter(typeof(SkipConverter))]
    public class DesktopWrapPanelModel : DesktopMultiControlContainerModel
    {
        public DesktopWrapPanelModel()
        {
            this.VerticalAlignment = VerticalAlignmentType.Stretch;
            // The wrap panel also starts stretched on both axes.
            this.HorizontalAlignment = HorizontalAlignmentType.Stretch;
        }
        public override DesktopContainerType ContainerType => DesktopContainerType.WrapPanel;
        public OrientationType Orientation { get; set; }
        /// <summary>
        /// ItemHeight and ItemWidth are 0 when unset.
        /// </summary>
        public int ItemHeight { get; set; }
        public int ItemWidth { get; set; }
    }
}
