/*
 * Describes one API entry read from XML attributes: its type, media format, HTTP method, URL,
 * cache time, timeout and error display flag, plus placeholder parameters filled in after loading.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using TORNERIA.DataUtils.Models;

namespace TORNERIA.Mobile.Core.Models.ApiConfig
{
    public class ApiConfigItemModel
    {
        [XmlAttribute]
        public ApiType ApiType
        {
            get; set;
        }
        [XmlAttribute]
        public MediaFormatterType MediaType
        {
            get; set;
        }
        [XmlAttribute]
        public RequestType RequestType
        {
            get; set;
        }
        [XmlAttribute]
        public string Url
        {
            get; set;
        }
        [XmlAttribute]
        public string Desc
        {
            get; set;
        }
        [XmlAttribute]
        public int CacheResultSecond
        {
            get; set;
        }
        [XmlAttribute]
        public bool PostCompression
        {
            get; set;
        }
        [XmlAttribute]
        public int Timeout
        {
            get; set;
        }
        [XmlAttribute]
        public bool AutoShowError
        {
            get; set;
        }
        /// <summary>
        /// Not serialized; it is set after loading to the placeholder names parsed from Url, each
        /// mapped to an empty value.
        /// </summary>
        [XmlIgnore]
        public SortedDictionary<string, string> ApiParam
        {
            get; set;
        }

        /// <summary>
        /// Returns a new dictionary with the same pairs, so callers can fill in values without
        /// changing the shared entry; returns null when ApiParam was never set.
        /// </summary>
        public SortedDictionary<string, string> GetApiParam()
        {
            if (ApiParam == null)
            {
                return null;
            }
            SortedDictionary<string, string> returnValue = new SortedDictionary<string, string>();
            foreach (var item in ApiParam)
            {
                returnValue.Add(item.Key, item.Value);
            }

            return returnValue;
        }
    }
}
