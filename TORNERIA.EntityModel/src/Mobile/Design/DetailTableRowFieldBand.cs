/*
 * Band for detail rows made of fields, like the row-grouped band but adding an optional search box
 * with a multilingual no-result prompt, a footer summary expression with translations and font, a
 * command-button link field and the column used for line numbers. Its row list and translation
 * maps are created lazily, so readers never see null.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// Carries the same JSON converter attribute as the other band subclasses, while Container
    /// itself names a different converter.
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DetailTableRowFieldBand:Container
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public DetailTableRowFieldBand()
        {
            this.BandType = BandType.DetailTableRowFieldBand;
            this.Caption = string.Empty;
            this.TableName = string.Empty;
            this.CmdButtonLinkField =string.Empty;
            // LineNumField defaults to the column name LineNum, the only string here with a
            // non-empty default; FootExpress, CmdFont and ExpressFont stay null.
            this.LineNumField = "LineNum";
            this.SearchNullPrompt = string.Empty;
        }

        private List<RowBand> list;

        /// <summary>
        /// 每行数据内容
        /// </summary>
        public List<RowBand> Rows
        {
            get
            {
                if (list == null)
                {
                    // Created on first read and kept, so appending rows to the returned list
                    // changes this band.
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
        /// 显示搜索框
        /// </summary>
        public bool ShowSearchText { get; set; }

        /// <summary>
        /// 搜索无结果时的提示
        /// </summary>
        public string SearchNullPrompt { get; set; }

        private Dictionary<int, string> oDictSearchNullPromptLan;
        /// <summary>
        /// 搜索无结果时的多语言提示
        /// </summary>
        public Dictionary<int, string> SearchNullPromptLan
        {
            set
            {
                oDictSearchNullPromptLan = value;
            }
            get
            {
                if (oDictSearchNullPromptLan == null)
                {
                    // Reading always returns a dictionary keyed by int; setting null only defers
                    // creation of an empty one to the next read.
                    oDictSearchNullPromptLan = new Dictionary<int, string>();
                }
                return oDictSearchNullPromptLan;
            }
        }

        /// <summary>
        /// 统计用表达式
        /// </summary>
        public string FootExpress { get; set; }

        private Dictionary<int, string> oDictFootExpressLan;
        /// <summary>
        /// 统计用多语言表达式
        /// </summary>
        public Dictionary<int, string> FootExpressLan
        {
            set
            {
                oDictFootExpressLan = value;
            }
            get
            {
                if (oDictFootExpressLan == null)
                {
                    // Same lazy pattern as the prompt map: the footer translations exist after the
                    // first read even if none were ever assigned.
                    oDictFootExpressLan = new Dictionary<int, string>();
                }
                return oDictFootExpressLan;
            }
        }

        /// <summary>
        /// 统计用表达式字体
        /// </summary>
        public CusFont ExpressFont { get; set; }

        /// <summary>
        /// 匹配信息蓝牙地址的字段
        /// </summary>
        public string CmdButtonLinkField { get; set; }

        /// <summary>
        /// 行号用的列名
        /// </summary>
        public string LineNumField { get; set; }



    }
}
