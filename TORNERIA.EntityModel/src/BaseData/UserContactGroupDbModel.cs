/*
 * Maps a contact group row of table T_UCNG and its member rows of table T_UCNG1. Items is marked
 * Ignore, so members are not a group column; each member row is keyed by group Code, ObjType and
 * ObjValue.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData
{
    [TableInfo("T_UCNG")]
    public class UserContactGroupDbModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }
        public string Name { get; set; }
        public int UserSign { get; set; }
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Never null; the setter copies the given items and treats null as empty.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<UserContactGroupItemDbModel> Items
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

        List<UserContactGroupItemDbModel> listItem = new List<UserContactGroupItemDbModel>();
    }

    [TableInfo("T_UCNG1")]
    public class UserContactGroupItemDbModel
    {
        /// <summary>
        /// Code and UserSign are JsonIgnore, so Json.NET neither writes nor reads them.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        [JsonIgnore]
        public int Code { get; set; }
        [JsonIgnore]
        public int UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public UserRoleDeptType ObjType { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string ObjValue { get; set; }
    }
}
