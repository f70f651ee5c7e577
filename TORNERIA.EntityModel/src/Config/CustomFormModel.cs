/*
 * Describes a user-defined form stored in table "T_OUDW" under its string FormID. It holds the
 * title, key and line fields, and the field names used when one document is copied into another.
 * It also holds the fields to leave out of such copies, the form's status values and its
 * journal-entry options. Each exclusion list appears twice over one backing field, as a
 * comma-separated string and as a list, so writing the string replaces the list and reading the
 * string joins the list. The three list properties never return null; each creates an empty list
 * on first read.
 */
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OUDW")]
    public class CustomFormModel
    {
        /// <summary>
        /// Yields "FormID:Title".
        /// </summary>
        public override string ToString()
        {
            return FormID + ":" + Title;
        }

        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }

        /// <summary>
        /// 单据名称
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 单据头UDO对象
        /// </summary>
        public string FormDesc { get; set; }

        /// <summary>
        /// 本窗体为常规窗体时 ,UDO ID字段 有值表示继承sap 常规数据，将value值作为id创建新单据
        /// </summary>
        public string UdoID { get; set; }

        /// <summary>
        /// 主表记录Entry字段
        /// </summary>
        public string PKField { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public string LineNumField { get; set; }

        /// <summary>
        /// 是否有明细行
        /// </summary>
        public bool NeedDetailRow { get; set; }

        /// <summary>
        /// 复制单据时是否通过，自动拷贝下游或以下明细行信息，默认为true
        /// </summary>
        public bool OrderCopy { get; set; }

        /// <summary>
        /// 单据类型 复制生成物料凭证流单据头常量
        /// <para>本单据对应的类型</para>
        /// </summary>
        public string BaseTypeField { get; set; }

        public string BaseEntryField { get; set; }

        public string BaseLineField { get; set; }

        /// <summary>
        /// 目标单据对应的类型
        /// </summary>
        public string TargetTypeField { get; set; }

        public string TargetEntryField { get; set; }
        /// <summary>
        /// 生成下游单据的目标表
        /// </summary>
        public string CopyTable { get; set; }

        /// <summary>
        /// 复制单据时排除字段，默认值 InvoceStatus,PaymentStatus,GateIDNum,PickIDNum,CreateUser
        /// </summary>
        [JsonIgnore, IgnoreMember]
        public string OrderNotCopyField
        {
            // Joins the current list with commas and no spaces, so an empty list reads as "".
            get
            {
                return string.Join(",", OrderNotCopyFields);
            }
            // A null or empty string is ignored and leaves the list as it was, so the list cannot
            // be cleared through this setter. Otherwise each comma-separated part is trimmed and
            // kept, including empty parts: " A, B,,C" becomes ["A", "B", "", "C"].
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                var arrayvalue = value.Split(',');
                var list = new List<string>();
                foreach (string str in arrayvalue)
                {
                    list.Add(str.Trim());
                }
                OrderNotCopyFields = list;
            }
        }

        List<string> orderNotCopyField;
        /// <summary>
        /// The list form carries ColumnInfo Ignore, while the comma string above carries JsonIgnore
        /// and IgnoreMember, so Json.NET and MessagePack see only this list.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<string> OrderNotCopyFields
        {
            get
            {
                // A null assigned through the setter is replaced by a new empty list on the next
                // read.
                if (orderNotCopyField == null)
                {
                    orderNotCopyField = new List<string>();
                }
                return orderNotCopyField;
            }
            set
            {
                orderNotCopyField = value;
            }
        }

        /// <summary>
        /// 单据明细复制时排除字段，默认值 Invoiced,AssetStatus,DepFormula,ObjectCode,InstlDate,TransferIDNum,ChequeCode,MachCode,FactoryID,WhsCode,BinNum,Balance
        /// </summary>
        [JsonIgnore, IgnoreMember]
        public string LineNotCopyField
        {
            get
            {
                return string.Join(",", RowNotCopyFields);
            }
            // Same parsing as OrderNotCopyField: empty input is ignored, parts are trimmed, and
            // empty parts are kept.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                var arrayvalue = value.Split(',');
                var list = new List<string>();
                foreach (string str in arrayvalue)
                {
                    list.Add(str.Trim());
                }
                RowNotCopyFields = list;
            }
        }

        List<string> rowNotCopyField;

        [ColumnInfo(Ignore = true)]
        public List<string> RowNotCopyFields
        {
            get
            {
                if (rowNotCopyField == null)
                {
                    rowNotCopyField = new List<string>();
                }
                return rowNotCopyField;
            }
            set
            {
                rowNotCopyField = value;
            }
        }

        /// <summary>
        /// 状态字段
        /// </summary>
        public string StatusField { get; set; }

        /// <summary>
        /// 状态对象
        /// </summary>

        List<CustomStatusValueModel> listStatus;
        /// <summary>
        /// Created empty on first read, so callers can add status rows without a null check.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<CustomStatusValueModel> StatusValue
        {
            get
            {
                if (listStatus == null)
                {
                    listStatus = new List<CustomStatusValueModel>();
                }
                return listStatus;
            }
            set
            {
                listStatus = value;
            }
        }

        public bool AutoCreateJE { get; set; }
        public string GetJEMasterQueryID { get; set; }
        public string GetJEDetailQueryID { get; set; }
        public string JENumField { get; set; }
        public string FormConfigTitle { get; set; }
        /// <summary>
        /// These options are nullable, so null is a third state beside a real value.
        /// </summary>
        public bool? IsDocument { get; set; }
        public string DocumentTable { get; set; }
        public int? TableClassID { get; set; }
        public DocumentType? DocumentType { get; set; }
        public bool? HasCardCode { get; set; }
    }
}
