/*
 * A read-only Newtonsoft.Json converter that rebuilds desktop design elements as the right
 * concrete DesktopContainerModel subclass. ReadJson loads the current JSON token and hands it to
 * the static Convert. Convert reads the integer "ContainerType" field and deserializes container
 * types with ToObject into the matching subtype. When that field is NONE, Convert reads
 * "ControlType", and for edit controls also "EditControlType", to pick a control subtype. Because
 * CanWrite is false, Newtonsoft serializes these objects with its default behaviour, and WriteJson
 * is never called.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Desktop.Design;
using TORNERIA.EntityModel.Enums.Config;
using System;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class DesktopControlConvert : JsonConverter
    {
        /// <summary>
        /// The simple-name check comes first, so subclasses such as DesktopGridModel return false
        /// and are deserialized normally. Only members declared as the base type are routed here.
        /// IsAssignableFrom then rejects an unrelated type that merely shares the name from another
        /// namespace.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            if (objectType.Name != typeof(DesktopContainerModel).Name)
            {
                return false;
            }
            return typeof(DesktopContainerModel).IsAssignableFrom(objectType);
        }

        /// <summary>
        /// 是否是写操作
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        /// <summary>
        /// 封装业务模型对象
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // An empty Path means the reader sits at the document root. The root must then be a
            // JSON object, because JObject.Load throws on anything else. The Root of a freshly
            // loaded JObject is the object itself.
            if (string.IsNullOrWhiteSpace(reader.Path))
            {
                JObject jsonObject = JObject.Load(reader);
                return Convert(jsonObject.Root);
            }
            // A nested value may be any token. JSON null and an empty object {} both have no child
            // values, so they come back as null instead of an empty model.
            JToken item = (JToken)JToken.Load(reader);
            if (!item.HasValues)
            {
                return null;
            }
            return Convert(item);
        }

        /// <summary>
        /// 不执行写操作
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            
        }

        /// <summary>
        /// This dispatch can also be called directly on an already parsed JToken. It returns null
        /// for container types that have no case below.
        /// </summary>
        public static DesktopContainerModel Convert(JToken item)
        {
            JToken temp = item["ContainerType"];
            // A missing field is read as 0. Enum.Parse accepts any numeric string, even one that
            // names no member. For example, a value of 999 becomes an undefined
            // DesktopContainerType, falls to the default case, and yields null. A value that
            // cannot be read as an int makes Value<int> throw.
            DesktopContainerType containerType = (DesktopContainerType)Enum.Parse(typeof(DesktopContainerType), (temp == null ? 0 : temp.Value<int>()).ToString());
            switch (containerType)
            {
                case DesktopContainerType.Expander:
                    {
                        return item.ToObject<DesktopExpanderModel>();
                    }
                case DesktopContainerType.Card:
                    {
                        return item.ToObject<DesktopCardModel>();
                    }
                case DesktopContainerType.Grid:
                    {
                        return item.ToObject<DesktopGridModel>();
                    }
                case DesktopContainerType.GroupBox:
                    {
                        return item.ToObject<DesktopGroupModel>();
                    }
                case DesktopContainerType.StackPanel:
                    {
                        return item.ToObject<DesktopStackPanelModel>();
                    }
                case DesktopContainerType.WrapPanel:
                    {
                        return item.ToObject<DesktopWrapPanelModel>();
                    }
                case DesktopContainerType.TabControl:
                    {
                        // The TabControl container type maps to DesktopTabPageModel.
                        return item.ToObject<DesktopTabPageModel>();
                    }
                case DesktopContainerType.DockPanel:
                    {
                        return item.ToObject<DesktopDockPanelModel>();
                    }
                case DesktopContainerType.Border:
                    {
                        return item.ToObject<DesktopBorderModel>();
                    }
                case DesktopContainerType.NONE:
                    //控件
                    {
                        temp = item["ControlType"];
                        // Control types are parsed the same way, with a missing field read as 0.
                        // Unlike containers, an unmatched control type does not give null; it
                        // falls to the default case and becomes a plain DesktopControlModel.
                        ControlType controlType = (ControlType)Enum.Parse(typeof(ControlType), (temp == null ? 0 : temp.Value<int>()).ToString());
                        switch (controlType)
                        {

                            case ControlType.Lable:
                                {
                                    return item.ToObject<DesktopLabelControlModel>();
                                }
                            case ControlType.Button:
                                {
                                    return item.ToObject<DesktopButtonControlModel>();
                                }
                            case ControlType.Image:
                                {
                                    return item.ToObject<DesktopImageControlModel>();
                                }
                            case ControlType.Grid:
                                {
                                    return item.ToObject<DesktopGridControlModel>();
                                }
                            case ControlType.TreeList:
                                {
                                    return item.ToObject<DesktopTreeListControlModel>();
                                }
                            case ControlType.PivotGrid:
                                {
                                    return item.ToObject<DesktopPivotGridControlModel>();
                                }
                            case ControlType.Gauge:
                                {
                                    return item.ToObject<DesktopGaugesControlModel>();
                                }
                            case ControlType.Chart:
                                {
                                    return item.ToObject<DesktopChartsControlModel>();
                                }
                            // GridSplitter has no dedicated subtype, so it deserializes to the
                            // same base DesktopControlModel that the default case uses.
                            case ControlType.GridSplitter:
                                {
                                    return item.ToObject<DesktopControlModel>();
                                }
                            case ControlType.ImagePreview:
                                {
                                    return item.ToObject<DesktopImagePreviewControlModel>();
                                }
                            case ControlType.DocumentExtractContentView:
                                {
                                    return item.ToObject<DesktopDocumentExtractContentViewControlModel>();
                                }
                            case ControlType.Spreadsheet:
                                {
                                    return item.ToObject<DesktopSpreadsheetControlModel>();
                                }
                            case ControlType.TodoList:
                                {
                                    return item.ToObject<DesktopTodoListControlModel>();
                                }
                            case ControlType.GanttControl:
                                {
                                    return item.ToObject<DesktopGanttControlModel>();
                                }
                            case ControlType.EditControl:
                                {
                                    temp = item["EditControlType"];
                                    // A third level of dispatch: only CheckEdit gets its own
                                    // subtype. Every other edit kind, including a missing or
                                    // undefined EditControlType, becomes DesktopEditControlModel.
                                    EditControlType editControlType = (EditControlType)Enum.Parse(typeof(EditControlType), (temp == null ? 0 : temp.Value<int>()).ToString());
                                    switch (editControlType)
                                    {
                                        case EditControlType.CheckEdit:
                                            {
                                                return item.ToObject<DesktopCheckedEditControlModel>();
                                            }
                                        default:
                                            {
                                                return item.ToObject<DesktopEditControlModel>();
                                            }
                                    }
                                }
                            default:
                                {
                                    return item.ToObject<DesktopControlModel>();
                                }
                        }
                    }
                // Any container value not listed above, including one that names no member,
                // produces null.
                default:
                    {
                        return null;
                    }
            }
        }
    }
}
