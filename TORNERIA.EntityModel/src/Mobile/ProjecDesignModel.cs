using Newtonsoft.Json;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Mobile.Design;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// Stored in table T_OMFL and keyed only by Code. The forms are kept in T_OMFL1 under the same
    /// Code.
    /// </summary>
    [TableInfo("T_OMFL")]
    public class ProjecDesignModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 对单据的应用类型
        /// </summary>
        public ProjectType ObjType { get; set; }

        /// <summary>
        /// 对应的单据编号
        /// </summary>
        public string ObjCode { get; set; }
        /// <summary>
        /// 明细数据
        /// </summary>
        public string EntityData { get; set; }
        /// <summary>
        /// 是否有评论（备注）
        /// </summary>
        public bool Comment { get; set; }
        /// <summary>
        /// 是否有评分
        /// </summary>
        public bool NeedScore { get; set; }
        /// <summary>
        /// 评分要求
        /// </summary>
        public int? ScoreUserType { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public long UpdateTimeMS { get; set; }

        /// <summary>
        /// Kept out of JSON, so only UpdateTimeMS carries the time to clients. Any code that reads
        /// or writes the table has to keep the two values in step.
        /// </summary>
        [JsonIgnore]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 包含的表单
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<FormDesignModel> Forms { get;  set; }
    }
}
