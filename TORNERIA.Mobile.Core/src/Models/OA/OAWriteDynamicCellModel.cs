/*
 * Plain property bag for one dynamic cell: icon name, title, content, a key, and flags for title
 * layout and the delete button.
 */
namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAWriteDynamicCellModel
    {
        public string IconName { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public bool ShowOneLineTitle { get; set; }

        public string Key { get; set; }

        /// <summary>
        /// Defaults to true, so a new cell shows its delete button unless the caller clears it.
        /// </summary>
        public bool ShowDeleteBtn { get; set; } = true;

        /// <summary>
        /// 普通模式的title
        /// </summary>
        public bool ShowNormalTitle { get; set; } = true;
    }
}
