/*
 * Menu entry pairing display text with a queryID, held in ListBand's long-press menu.
 */
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 连接的菜单项
    /// </summary>
    public class LinkObject
    {
        public string MenuText { get; set; }

        public string queryID { get; set; }

    }
}
