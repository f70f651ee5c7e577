/*
 * Plain row data for a work cell. It holds an icon, a title, content or rich text, an author, and
 * the time both as display text and as a DateTime. It also holds the OA order type, form id,
 * template id and document entry of the item.
 */
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.OA;
using System;

namespace TORNERIA.Mobile.Core.Models.Mine
{
    public class MineWorkCellModel
    {
        /// <summary>
        /// 图标名称
        /// </summary>
        public string IconName { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        public OARichTextModel RichTextModel { get; set; }
        public string UserName { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string Time { get; set; }
        public DateTime Date { get; set; }

        public OAOrderType OrderType { get; set; }
        public string FormID { get; set; }
        public long TemplateID { get; set; }
        public long DocEntry { get; set; }
    }
}
