/*
 * Grouped-list section as a plain List with a title and a height; it raises no collection change
 * events.
 */
using System;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.Base
{
    /// <summary>
    /// 这是支持分组的List
    /// </summary>
    public class SAPLIstArrayModel : List<Object>
    {
        public string GroupTitle { get; set; }

        public double GroupHigh { get; set; }
    }
}
