/*
 * Describes a user's contact group and its members, each member an object given by type and value.
 * The group's UserSign and each item's Code and UserSign are JsonIgnore, so Json.NET neither
 * writes nor reads them.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Look
{
    public class LookUserContactGroupModel
    {
        public long Code { get; set; }
        public string Name { get; set; }
        [JsonIgnore]
        public int UserSign { get; set; }

        private List<LookUserContactGroupItemModel> listItem = new List<LookUserContactGroupItemModel>();
        /// <summary>
        /// Never null; the setter copies the given items and treats null as empty.
        /// </summary>
        public List<LookUserContactGroupItemModel> Items
        {
            get
            {
                return listItem;
            }
            set
            {
                listItem.Clear();
                if (value != null)
                {
                    listItem.AddRange(value);
                }
            }
        }
    }

    public class LookUserContactGroupItemModel
    {
        [JsonIgnore]
        public long Code { get; set; }
        [JsonIgnore]
        public int UserSign { get; set; }
        public UserRoleDeptType ObjType { get; set; }
        public string ObjValue { get; set; }
    }
}
