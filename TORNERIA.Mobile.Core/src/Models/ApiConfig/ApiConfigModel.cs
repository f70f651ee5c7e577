/*
 * Root of the API XML config, whose repeated Item elements become the entry list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TORNERIA.Mobile.Core.Models.ApiConfig
{
    [XmlRoot("ApiConfig", Namespace = "")]
    public class ApiConfigModel
    {
        [XmlElement("Item")] public List<ApiConfigItemModel> Items { get; set; }
    }
}
