/*
 * Band for detail data grouped by row: it lists the RowBand layout of each row, flags for adding
 * and deleting rows, the table name and a link field name.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 根据行分组的明细数据
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DetailTableRowBand : Container
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DetailTableRowBand()
        {
            this.BandType = BandType.DetailTableRowBand;
            this.Caption = string.Empty;
            this.TableName = string.Empty;
            // CmdFont has no default here and stays null until assigned.
            this.LinkFieldName = string.Empty;
        }

        private List<RowBand> list;
        /// <summary>
        /// 每行数据内容
        /// </summary>
        public List<RowBand> Rows
        {
            get
            {
                // The row list is built on first read and kept, so items added through the
                // returned list stay on this band; a null assignment is replaced by a new empty
                // list on a later read.
                if (list == null)
                {
                    list = new List<RowBand>();
                }
                return list;
            }
            set
            {
                list = value;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 命令按钮的Font
        /// </summary>
        public CusFont CmdFont { get; set; }

        /// <summary>
        /// 可以增加行
        /// </summary>
        public bool CandAddRow { get; set; }

        /// <summary>
        /// 可以删除行
        /// </summary>
        public bool CanDeleteRow { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 关联表名
        /// </summary>
        public string LinkFieldName { get; set; }

    }
}
