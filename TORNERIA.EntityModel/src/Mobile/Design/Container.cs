/*
 * Base model for every band placed on a mobile form design: it holds the font, name, multilingual
 * captions, band kind and margins that each subclass shares. Subclass constructors run after this
 * one, so they set their own BandType and can replace these defaults. JSON handling for the type
 * is bound through the T alias to MobileDesignConvert.
 */
using TORNERIA.EntityModel.TypeConvert.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using T = Newtonsoft.Json.JsonConverterAttribute;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 容器实体类
    /// </summary>
    [T(typeof(MobileDesignConvert))]
    public class Container
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Container()
        {
            this.Name = string.Empty;
            // Starts from CusFont's defaults (Helvetica, 16) and overrides only the alignment and
            // the color, which is stored as a gray ARGB int.
            this.Font = new CusFont() { Alignment = AlignmentStyle.Right, Color = Color.Gray.ToArgb() };
        }
        /// <summary>
        /// 字体
        /// </summary>
        public CusFont Font { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        private Dictionary<int, string> oDict;
        /// <summary>
        /// 多语言词条
        /// </summary>
        public Dictionary<int, string> CaptionLan
        {
            set
            {
                oDict = value;
            }
            get
            {
                // Reading never yields null: an unset or null field is replaced by an empty
                // dictionary that is kept, so entries added to the returned object persist.
                if (oDict == null)
                {
                    oDict = new Dictionary<int, string>();
                }
                return oDict;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public BandType BandType { get; set; }


        #region 位置信息 
        /// <summary>
        /// 上边距 
        /// </summary>
        public int Top { get; set; }

        /// <summary>
        /// 左边距 
        /// </summary>
        public int Left { get; set; }

        /// <summary>
        /// 右边距 
        /// </summary>
        public int Right { get; set; }
        #endregion
    }
}
