/*
 * Recursive tab page node: each entry maps a string key to another node, so pages can nest to any
 * depth, and the dictionary starts empty.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopTabPageNestedModel
    {
        public Dictionary<string, DesktopTabPageNestedModel> TabPageNesteds { get; set; } = new Dictionary<string, DesktopTabPageNestedModel>();
        public string PageName { get; set; }
        public string PageControlName { get; set; }

    }
}
