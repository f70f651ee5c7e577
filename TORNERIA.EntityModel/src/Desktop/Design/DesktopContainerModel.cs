/*
 * Model tree for a designed desktop, serialized with Json.NET. A container holds either a list of
 * child containers or one titled child, and the converters on those properties read the child
 * types. Card and Border fix their ContainerType to a constant.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 桌面设计元素
    /// </summary>
    public class DesktopElementBaseModel
    {
    }

    /// <summary>
    /// 桌面设计容器, ContainerType 决定具体类型 (见 DesktopControlConvert)
    /// </summary>
    public class DesktopContainerModel : DesktopElementBaseModel
    {
        /// <summary>
        /// Virtual so that Card and Border can pin the value; on those classes the inherited setter
        /// stores a value that the getter never returns.
        /// </summary>
        public virtual DesktopContainerType ContainerType { get; set; }

        public VerticalAlignmentType VerticalAlignment { get; set; }

        public HorizontalAlignmentType HorizontalAlignment { get; set; }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public virtual string Background { get; set; } = "";
    }

    /// <summary>
    /// 多子控件容器
    /// </summary>
    public class DesktopMultiControlContainerModel : DesktopContainerModel
    {
        /// <summary>
        /// Holds the children in order; the list starts empty.
        /// </summary>
        [JsonConverter(typeof(DesktopControlsConverter))]
        public List<DesktopContainerModel> Controls { get; set; } = new List<DesktopContainerModel>();
    }

    /// <summary>
    /// 带标题的单内容容器
    /// </summary>
    public class DesktopHeaderedContentContainerModel : DesktopContainerModel
    {
        public string Header { get; set; } = "";

        /// <summary>
        /// Null until a child is assigned.
        /// </summary>
        [JsonConverter(typeof(DesktopControlConvert))]
        public DesktopContainerModel Control { get; set; }
    }

    [JsonConverter(typeof(SkipConverter))]
    public class DesktopCardModel : DesktopHeaderedContentContainerModel
    {
        public override DesktopContainerType ContainerType => DesktopContainerType.Card;
    }

    [JsonConverter(typeof(SkipConverter))]
    public class DesktopBorderModel : DesktopHeaderedContentContainerModel
    {
        public override DesktopContainerType ContainerType => DesktopContainerType.Border;
    }

    /// <summary>
    /// 徽标
    /// </summary>
    public class DesktopBadgeModel
    {
    }
}
