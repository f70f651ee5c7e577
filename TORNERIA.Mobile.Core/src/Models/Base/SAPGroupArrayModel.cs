/*
 * Observable collection of untyped items plus header data for one group of a grouped list; new
 * groups default to the GroupHeaderNormalCell header template.
 */
using System;
using System.Collections.ObjectModel;

namespace TORNERIA.Mobile.Core.Models.Base
{
    /// <summary>
    /// 这是支持分组的ObservableCollection
    /// </summary>
    public class SAPGroupArrayModel : ObservableCollection<Object>
    {
        public string GroupTitle { get; set; }

        public string GroupHeaderTemplateName { get; set; } = "GroupHeaderNormalCell";

        public double GroupHigh { get; set; }
    }
}
