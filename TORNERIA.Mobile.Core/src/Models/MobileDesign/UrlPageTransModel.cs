/*
 * Holds values for a URL page. It carries company, title and URL, and the IsOATemplateData,
 * IsMobileDesignData and IsDocumentToHtmlWithFormID flags with their report, workflow, query, form
 * and document ids. It also holds query parameters and an Android local path.
 */
using TORNERIA.Mobile.Core.Models.Storage;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    /// <summary>
    /// url跳转传值model
    /// </summary>
    public class UrlPageTransModel
    {
        public CompanyModel CompanyModel { get; set; }
        public string Title { get; set; }
        public string URL { get; set; }

        public bool IsOATemplateData { get; set; }
        public string ReportID { get; set; }
        public long WorkFlowID { get; set; }
        public bool IsMobileDesignData { get; set; }
        public string QueryID { get; set; }
        public bool IsDocumentToHtmlWithFormID { get; set; }
        public string FormID { get; set; }
        public long DocEntry { get; set; }
        public Dictionary<string, object> QueryParams { get; set; }

        public string AndroidLocalPath { get; set; }
    }
}
