/*
 * Common order data used when quoting an OA item: company, author, order identity, form and
 * template, device, and content with mentions.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;
using System;
using System.Collections.Generic;
using MessagePack;

namespace TORNERIA.EntityModel.Business.OA.Comment.Handler
{
    public class OABaseForQuoteModel
    {
        public int CompanyID { get; set; }
        public int UserSign { get; set; }
        public virtual OAOrderType OrderType { get; set; }
        public long DocEntry { get; set; }
        /// <summary>
        /// Defaults to empty, as do FormName and DeviceName, so these read as "" until set; Content
        /// and At start as null.
        /// </summary>
        public string FormID { get; set; } = "";
        public string FormName { get; set; } = "";
        public long TemplateID { get; set; }
        public DateTime CreateDate { get; set; }
        public DeviceType DeviceType { get; set; }
        public string DeviceName { get; set; } = "";
        public string Content { get; set; }
        public List<AtModel> At { get; set; }

        /// <summary>
        /// Kept out of JSON, MessagePack and column mapping.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public string AtText { get; set; }
    }
}
