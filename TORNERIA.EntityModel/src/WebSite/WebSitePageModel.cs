/*
 * Plain data holder for a website page: its ID, owning user sign, creation and update times, name,
 * title and layout text.
 */
using System;

namespace TORNERIA.EntityModel.WebSite
{
    public class WebSitePageModel
    {
        public string PageID { get; set; }
        public int UserSign { get; set; }
        public DateTimeOffset CreateDate { get; set; }
        public DateTimeOffset UpdateTime { get; set; }
        public string PageName { get; set; }
        public string Title { get; set; }
        public string Layout { get; set; }
    }
}
