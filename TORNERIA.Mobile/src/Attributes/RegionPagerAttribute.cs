using System;

namespace TORNERIA.Mobile.Core.Attributes
{
    /// <summary>
    /// Names the menu group, title and platform a page belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RegionPagerAttribute : Attribute
    {
        public const string MineGroup = "MineGroup";
        public const string SAPPlatform = "SAPPlatform";

        public RegionPagerAttribute(string group, string title, string platform)
        {
            Group = group;
            Title = title;
            Platform = platform;
        }

        public string Group { get; }
        public string Title { get; }
        public string Platform { get; }
    }
}
