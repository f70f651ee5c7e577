/*
 * Supplies built-in query definitions and caches them by QueryID in a static concurrent
 * dictionary, which is filled from Default on the first lookup. GetSystemQueryModel returns null
 * for an empty or unknown ID. GetSystemQueryFormID maps a system query type to a form ID string,
 * or to an empty string for any other type.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.DataSourceApi
{
    public class SystemQuerySetting
    {
        private static ConcurrentDictionary<string, QueryModel> _oDictSysQuery = new ConcurrentDictionary<string, QueryModel>();

        private static ConcurrentDictionary<string, QueryModel> GetSystemQueryModels()
        {
            // A non-empty cache is returned as it is, so once it is filled, later changes to
            // Default are not picked up.
            if (_oDictSysQuery.Count > 0)
            {
                return _oDictSysQuery;
            }

            // Two threads may both get here on first use; TryAdd skips duplicate QueryIDs, so the
            // first entry stored for each ID wins.
            Default.ForEach(c => { _oDictSysQuery.TryAdd(c.QueryID, c); });
            return _oDictSysQuery;
        }

        /// <summary>
        /// Builds a new list and new QueryModel objects on every read, so changing the result does
        /// not touch the cache.
        /// </summary>
        public static List<QueryModel> Default
        {
            get
            {
                var queries = new List<QueryModel>
                {
                    new QueryModel
                    {
                        Name = "选择批次",
                        QueryID = SystemQueryType.DocumentBatch.ToString(),
                        Params = new List<QueryParamSettingModel>(),
                        PageSize = 100,
                        IsPage = true,
                        PagingMode = PagingModeType.AutoPaging,
                        IsReadOnly = true,
                        IsSystemQuery = true,
                    },
                };
                return queries;
            }
        }

        public static QueryModel GetSystemQueryModel(string queryID)
        {
            if (string.IsNullOrEmpty(queryID))
            {
                return null;
            }
            return GetSystemQueryModels().TryGetValue(queryID, out var quertModel) ? quertModel : null;
        }

        public static string GetSystemQueryFormID(SystemQueryType systemQuery)
        {
            switch (systemQuery)
            {
                case SystemQueryType.DocumentBatch:
                    return "10240";
                default:
                    return string.Empty;
            }
        }
    }
}
