/*
 * Follow record of a user on a document, keyed on six columns, with a comparer used to drop
 * duplicate follows.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.EntityModel.Business.OA.Follow.DB
{
    [TableInfo("T_OMFC")]
    public class ConcernModel
    {
        /// <summary>
        /// DocCode is a key column, so it starts as an empty string rather than null.
        /// </summary>
        public ConcernModel()
        {
            DocCode = "";
        }

        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public long DocEntry { get; set; }

        [ColumnInfo(PrimaryKey = true)]
        public int ObjType { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public long TemplateID { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string DocCode { get; set; }
        public DateTime CreateDate { get; set; }
    }

    /// <summary>
    /// 关注视图比较类
    /// </summary>
    public class ConcernModelComparer : IEqualityComparer<ConcernModel>
    {
        /// <summary>
        /// Compares all six key columns but not CreateDate, and returns false when either side is
        /// null.
        /// </summary>
        public bool Equals(ConcernModel x, ConcernModel y)
        {
            return x != null && y != null && x.DocEntry == y.DocEntry && x.ObjType == y.ObjType && x.FormID == y.FormID && x.TemplateID == y.TemplateID && x.UserSign == y.UserSign && x.DocCode == y.DocCode;
        }
        /// <summary>
        /// ToString is not overridden, so it returns the type name and every instance shares one
        /// hash code; Equals decides every match.
        /// </summary>
        public int GetHashCode(ConcernModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
