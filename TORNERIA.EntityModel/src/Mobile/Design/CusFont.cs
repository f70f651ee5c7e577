/*
 * Font description shared by the design bands, serializable as a data contract and as XML with
 * each property written as an attribute. The constructors chain from most to fewest arguments, so
 * every font starts black, Helvetica, size 16 and left-aligned before the given values are
 * applied.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TORNERIA.EntityModel.Mobile.Design
{
    [DataContract, XmlType("CusFont"),Serializable]

    public class CusFont
    {
        public CusFont()
        {
            // Color is kept as a System.Drawing ARGB integer, not as a Color struct.
            Color = System.Drawing.Color.Black.ToArgb();
            Name = "Helvetica";
            Size = 16;
            this.Alignment = AlignmentStyle.Left;
        }

        public CusFont(string name, float size) : this()
        {
            this.Name = name;
            this.Size = size;
        }

        public CusFont(string name, float size,bool bold,bool italics):this(name,size)
        {
            // Bold and Italics stay false unless this constructor sets them.
            this.Bold = bold;
            this.Italics = italics;
        }

        /// <summary>
        /// 字体名
        /// </summary>
        [DataMember, XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [DataMember, XmlAttribute]
        public int Color { get; set; }

        /// <summary>
        /// 属性
        /// </summary>
        [DataMember, XmlAttribute]
        public float Size { get; set; }

        /// <summary>
        /// 是否加粗
        /// </summary>
        [DataMember, XmlAttribute]
        public bool Bold { get; set; }

        /// <summary>
        /// 是否斜体
        /// </summary>
        [DataMember, XmlAttribute]
        public bool Italics { get; set; }
        /// <summary>
        /// 对齐方式
        /// </summary>

        [DataMember, XmlAttribute]
        public AlignmentStyle Alignment { get; set; }

    }
}
