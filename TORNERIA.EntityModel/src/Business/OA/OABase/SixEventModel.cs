/*
 * One event entry of a document, holding content, reminder-time text, position index and a
 * completion flag.
 */
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    public class SixEventModel
    {
        public string Content { get; set; } = "";
        public string RemindTime { get; set; } = "";
        /// <summary>
        /// DocEntry is kept out of JSON. Content and RemindTime start empty through both the
        /// property initializers and the constructor.
        /// </summary>
        [JsonIgnore]
        public long DocEntry { get; set; }
        public short EventIndex { get; set; }
        public bool Completed { get; set; }
        public SixEventModel()
        {
            Content = "";
            RemindTime = "";
        }
    }
}
