/*
 * Describes an external data-source API: its type, a caption, captions for its request parameters
 * and result fields, and its page size. Default supplies the built-in list, which holds a single
 * company search entry.
 */
using System.Collections.Generic;
using MessagePack;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.DataSourceApi
{
    public class ApiDataSourceModel
    {
        /// <summary>
        /// Selects which API this entry describes.
        /// </summary>
        public DataSourceApiType ApiType { get; set; }

        public string ApiDesc { get; set; }

        /// <summary>
        /// Maps each request parameter name to its display caption; for the company search, name is
        /// the company name.
        /// </summary>
        public Dictionary<string, string> ParamDesc { get; set; }

        /// <summary>
        /// Maps each result field name to its display caption, for example creditCode to the tax
        /// number caption.
        /// </summary>
        public Dictionary<string, string> FieldDesc { get; set; }

        /// <summary>
        /// Rows per page; 0 unless set.
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// Builds a new list on every read, so callers may edit the result without changing later
        /// reads.
        /// </summary>
        public static List<ApiDataSourceModel> Default
        {
            get
            {
                var apiDataSources = new List<ApiDataSourceModel>
                {
                    new ApiDataSourceModel
                    {
                        // Results of the company search come back 20 rows per page.
                        PageSize=20,
                        ApiType = DataSourceApiType.SearchCompany,
                        ApiDesc = "搜索公司",
                        ParamDesc = new Dictionary<string, string>
                        {
                            { "name", "公司名称" }
                        },
                        FieldDesc = new Dictionary<string, string>
                        {
                            { "regStatus", "状态" },
                            { "estiblishTime", "成立时间" },
                            { "regCapital", "注册资金" },
                            { "legalPersonName", "法人" },
                            { "regNumber", "注册号" },
                            { "creditCode", "纳税识别号" },
                            { "name", "名称" },
                            { "id", "编号" },
                            { "orgNumber", "机构代码" },
                            { "base", "注册地" },
                            { "companyType", "公司类型" }
                        }
                    }
                };
                return apiDataSources;
            }
        }
    }
}
