/*
 * Row linking a comment to a related user, role or department, keyed on five columns, with a
 * comparer used to drop duplicate links.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Comment.DB
{
    [TableInfo("T_OAMC1")]
    public class CommentRelatUserDBModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public long Code { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public DateTime CreateDate { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public virtual UserRoleDeptType ObjType { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public virtual string ObjValue { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public CommentRelationSourceType SourceType { get; set; }
    }

    /// <summary>
    /// 用户关系比较类
    /// </summary>
    public class CommentRelatUserModelComparer : IEqualityComparer<CommentRelatUserDBModel>
    {
        /// <summary>
        /// Matches on Code, SourceType, ObjType and ObjValue but not CreateDate, so links that
        /// differ only in creation time count as duplicates. Returns false when either side is
        /// null, including when both are.
        /// </summary>
        public bool Equals(CommentRelatUserDBModel x, CommentRelatUserDBModel y)
        {
            return x != null && y != null && x.Code == y.Code && x.SourceType == y.SourceType && x.ObjType == y.ObjType && x.ObjValue == y.ObjValue;
        }
        /// <summary>
        /// ToString is not overridden, so it returns the type name and every instance shares one
        /// hash code; Equals alone tells entries apart.
        /// </summary>
        public int GetHashCode(CommentRelatUserDBModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
