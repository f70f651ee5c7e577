/*
 * Band for a detail table shown under a caption, with a start row number, the name of a view to
 * navigate to and a summary expression with per-language variants and its own font. It inherits
 * position, font and caption translations from Container, whose constructor runs first.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 整理后的明细数据
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DetailTableBand: Container
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DetailTableBand()
        {
            this.BandType = BandType.DetailTableBand;
            this.Caption =string.Empty ;
            this.NavigationViewName = string.Empty;
            this.TableName = string.Empty;
            // Only the summary font gets a right-aligned default; RowNumFont and Express stay null
            // until set, unlike the string fields cleared above.
            this.ExpressFont = new CusFont() { Alignment=AlignmentStyle.Right};
        }

        /// <summary>
        /// 开始行号
        /// </summary>
        public int RowNum { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 显示行号的CusFont
        /// </summary>
        public CusFont RowNumFont { get; set; }

        /// <summary>
        /// 字段表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 点击后跳转的页面名
        /// </summary>
        public string NavigationViewName { get; set; }

        /// <summary>
        /// 统计用表达式
        /// </summary>
        public string Express { get; set; }


        private Dictionary<int, string> oExpressLan;
        /// <summary>
        /// 统计用多语言表达式
        /// </summary>
        public Dictionary<int, string> ExpressLan
        {
            set
            {
                oExpressLan = value;
            }
            get
            {
                // Lazily creates the translation map on first read, so callers can add entries
                // without a null check; assigning null just leads to a fresh empty map on the next
                // read.
                if (oExpressLan == null)
                {
                    oExpressLan = new Dictionary<int, string>();
                }
                return oExpressLan;
            }
        }


        /// <summary>
        /// 统计用表达式字体
        /// </summary>
        public CusFont ExpressFont { get; set; }

        /// <summary>
        /// 标题左边距
        /// </summary>

        public int CaptionLeft { get; set; }
        
    }
}
