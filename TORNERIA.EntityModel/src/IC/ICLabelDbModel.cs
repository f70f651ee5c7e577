/*
 * Maps a label with a background colour string to table T_ICLB.
 */
using MessagePack;

namespace TORNERIA.EntityModel.IC
{
    [TableInfo("T_ICLB")]
    public class ICLabelDbModel: ICLabelBaseModel
    {
        /// <summary>
        /// 背景颜色RGB
        /// </summary>
        public string BackgroundColor { get; set; }
    }
}
