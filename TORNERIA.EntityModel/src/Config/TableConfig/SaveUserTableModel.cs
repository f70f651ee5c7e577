using MessagePack;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 保存表模型
    /// </summary>
    public class SaveUserTableModel : UserTableDbModel
    {
        /// <summary>
        /// 保存表对象之前的实际表名称（如果该表是修改，则表名可能被修改了需要用到之前的表名）
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public string ActualTableName { get; set; }

        /// <summary>
        /// 字段
        /// </summary>
        public List<SaveTableUserFieldModel> UserFields { get; set; } = new List<SaveTableUserFieldModel>();

        /// <summary>
        /// 索引
        /// </summary>
        public List<SaveTableUserIndexModel> Indexes { get; set; } = new List<SaveTableUserIndexModel>();

        /// <summary>
        /// 要删除的字段
        /// </summary>
        public List<string> DeleteFields { get; set; } = new List<string>();

        /// <summary>
        /// 要删除的索引
        /// </summary>
        public List<string> DeleteIndexes { get; set; } = new List<string>();
    }

    /// <summary>
    /// 保存表用户字段模型
    /// </summary>
    public class SaveTableUserFieldModel : TableUserFieldDbModel
    {
        /// <summary>
        /// 是否继承
        /// </summary>
        public bool IsInherited { get; set; }

        /// <summary>
        /// 保存前的实际字段名称（如果修改则名称可能被修改）
        /// </summary>
        public string OldFieldName { get; set; }
    }

    /// <summary>
    /// 保存表用户索引模型
    /// </summary>
    public class SaveTableUserIndexModel : TableUserIndexDbModel
    {
        /// <summary>
        /// 是否继承
        /// </summary>
        public bool IsInherited { get; set; }

        /// <summary>
        /// 保存前的实际索引名称（如果修改则名称可能被修改）
        /// </summary>
        public string OldIndexName { get; set; }

        /// <summary>
        /// 要删除的字段
        /// </summary>
        public List<string> DeleteFields { get; set; } = new List<string>();
    }

    /// <summary>
    /// 修改表名参数模型
    /// </summary>
    public class ModifyTableNameParamModel
    {
        /// <summary>
        /// 表格ID
        /// </summary>
        public int TableID { get; set; }

        /// <summary>
        /// 新名称
        /// </summary>
        public string NewName { get; set; }
    }
}
