/*
 * Describes a user-defined object: a main table with key, permission and behaviour flags, any
 * number of child tables, and the fields used for searching and display. UdoModel holds
 * UdoDetailModel entries in ChildTable and UdoFindFieldModel entries in FindField, and each child
 * keeps its own SelectField list. All of these list properties are created on first read, so code
 * that reads them gets an empty list rather than null. The ToString overrides give short labels:
 * code and name for the object, table name for a child, field name for a find entry.
 */
using Newtonsoft.Json;
using MessagePack;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Enums.Config;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class UdoModel
    {
        /// <summary>
        /// Backing fields for the lazily created lists. Each is null until its property is read or
        /// assigned.
        /// </summary>
        private List<UdoDetailModel> childTable;
        private List<UdoFindFieldModel> listFind;
        private List<string> listField;

        public override string ToString()
        {
            // Joins code and name with a colon; for example, Code "SO" and Name "Orders" give
            // "SO:Orders". string.Format writes a null argument as empty text, so a null Code
            // gives ":Orders".
            return string.Format("{0}:{1}", Code, Name);
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 关键字类型
        /// </summary>
        public FieldType KeyFieldType { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 修改时间戳
        /// </summary>
        public long? UpdateMS { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTimeOffset UpdateTime { get; set; }

        /// <summary>
        /// 主表表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 主键字段名
        /// </summary>
        public string KeyField { get; set; }

        /// <summary>
        /// 是否同步SBO
        /// </summary>
        public bool IsSbo { get; set; }

        /// <summary>
        /// 是否启用权限
        /// </summary>
        public bool IsPurview { get; set; }

        /// <summary>
        /// 是否记录日志
        /// </summary>
        public bool IsWriteLog { get; set; }

        /// <summary>
        /// 是否允许删除
        /// </summary>
        public bool CanDel { get; set; }

        /// <summary>
        /// 允许导入数据
        /// </summary>
        public bool IsImportData { get; set; }


        /// <summary>
        /// 关闭
        /// </summary>
        public bool CanClose { get; set; }

        /// <summary>
        /// 取消
        /// </summary>
        public bool CanCancel { get; set; }

        /// <summary>
        /// 允许查询
        /// </summary>
        public bool CanFind { get; set; }

        /// <summary>
        /// 查询时每页条数
        /// </summary>
        public int FindPageSize { get; set; }

        /// <summary>
        /// 子表
        /// </summary>
        public List<UdoDetailModel> ChildTable
        {
            get
            {
                // A list that was never assigned or was set to null is replaced by a new empty
                // list. That list is stored, so later reads return the same instance and items
                // added through the getter are kept.
                if (childTable == null)
                {
                    childTable = new List<UdoDetailModel>();
                }
                return childTable;
            }
            set
            {
                // Null is accepted here, and the next read swaps it for an empty list.
                childTable = value;
            }
        }


        /// <summary>
        /// 允许查询字段
        /// </summary>
        public List<UdoFindFieldModel> FindField
        {
            get
            {
                // Same lazy creation as ChildTable: a null list becomes a stored empty list on
                // read.
                if (listFind == null)
                {
                    listFind = new List<UdoFindFieldModel>();
                }
                return listFind;
            }
            set
            {
                listFind = value;
            }
        }

        /// <summary>
        /// 展示字段
        /// </summary>
        public List<string> SelectField
        {
            get
            {
                if (listField == null)
                {
                    // Created and stored on first read, like the other lists, so SelectField never
                    // returns null.
                    listField = new List<string>();
                }
                return listField;
            }
            set
            {
                listField = value;
            }
        }
    }

    /// <summary>
    /// 查询时需要选择的字段
    /// </summary>
    public class UdoFindFieldModel
    {
        public override string ToString()
        {
            // Shows a find entry as its bare field name; the result is null when FieldName is
            // unset.
            return FieldName;
        }

        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName { get; set; }
    }

    /// <summary>
    /// Code carries both JsonIgnore and MessagePack's IgnoreMember, so it is left out of JSON and
    /// MessagePack serialization and is not restored when a child is read back.
    /// </summary>
    public class UdoDetailModel
    {
        private List<string> listSelectField;

        /// <summary>
        /// id
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public string Code { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 是否拖动排序
        /// </summary>
        public bool IsSort { get; set; }

        /// <summary>
        /// 所需的关联的控件的类型，用于验证功能绑定
        /// </summary>
        public TableBindControlType CtrlType { get; set; }

        /// <summary>
        /// 主键/父级关联键
        /// 表的级联="分录表格主键:(系统表格为固定值DocEntry)=单据主表字段:主表主键|前置条件字段:该字段值=前置条件字段值"
        /// 表的级联：单据1-N分录表 父子单据
        /// </summary>
        public string FatherKey { get; set; }

        /// <summary>
        /// 子键
        /// </summary>
        public string KeyField { get; set; }

        /// <summary>
        /// 合计字段
        /// </summary>
        public string AggregateField { get; set; }

        /// <summary>
        /// 选择字段
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<string> SelectField
        {
            get
            {
                // The child's own select list is created on first read and kept, independently of
                // the parent's SelectField.
                if (listSelectField == null)
                {
                    listSelectField = new List<string>();
                }
                return listSelectField;
            }
            set
            {
                listSelectField = value;
            }
        }

        /// <summary>
        /// 至少要有一行
        /// </summary>
        public bool MustLine { get; set; }

        /// <summary>
        /// 允许多选
        /// </summary>
        public bool AllowMultiSelect { get; set; }

        /// <summary>
        /// 禁止删行
        /// </summary>
        public bool ProhibitDeleteRow { get; set; }

        public override string ToString()
        {
            // Labels a child by its table name, which is null when TableName is unset.
            return TableName;
        }
    }
}
