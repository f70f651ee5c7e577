/*
 * Plain data holder for a website platform: its ID and name, a flag for the register button,
 * header, footer and background image text, the owning user sign, and creation and update times.
 */
using System;

namespace TORNERIA.EntityModel.WebSite
{
    public class WebSitePlatformModel
    {
        public string PlatformID { get; set; }
        public string Name { get; set; }
        public bool ShowRegisteButton { get; set; }
        public string PageHeader { get; set; }
        public string BackgroudImage { get; set; }
        public string PageFooter { get; set; }
        public int UserSign { get; set; }
        public DateTimeOffset CreateDate { get; set; }
        public DateTimeOffset UpdateTime { get; set; }
    }
}
