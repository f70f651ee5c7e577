/*
 * Core comment fields shared by the stored comment and the models derived from it; TableInfo is
 * given an empty name and NotMap. Its columns hold the author, content, creation time, read status
 * and mentions. Members marked Ignore carry display data such as names, avatar URL, media flags
 * and company IDs.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Business.OA.OABase;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Comment.Handler
{
    [TableInfo("", NotMap = true)]
    public class CommentShortModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public long Code { get; set; }
        public int UserSign { get; set; }
        public string Content { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 相当于已读时间,0:已阅；1:未阅。
        /// </summary>
        public Int16 Status { get; set; }
        public int BaseUserSign { get; set; }
        /// <summary>
        /// The mention list is stored in the column named AtText with JsonMap set, so the property
        /// name and the column name differ.
        /// </summary>
        [ColumnInfo(Name = "AtText", JsonMap = true)]
        public List<AtModel> At { get; set; }
        [ColumnInfo(Ignore = true)]
        public string UserName { get; set; }
        [ColumnInfo(Ignore = true)]
        public string BaseUserName { get; set; }
        [ColumnInfo(Ignore = true)]
        public string UserImgFullUrl { get; set; }
        [ColumnInfo(Ignore = true)]
        public bool HasImage { get; set; }
        [ColumnInfo(Ignore = true)]
        public bool HasVoice { get; set; }
        [ColumnInfo(Ignore = true)]
        public bool HasLoc { get; set; }
        [ColumnInfo(Ignore = true)]
        public bool HasVideo { get; set; }
        [ColumnInfo(Ignore = true)]
        public bool HasFile { get; set; }

        [ColumnInfo(Ignore = true)]
        public int CompanyID { get; set; }
        [ColumnInfo(Ignore = true)]
        public int BaseCompanyID { get; set; }
    }
}
