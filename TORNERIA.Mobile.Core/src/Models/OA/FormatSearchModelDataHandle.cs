/*
 * Builds a list template from a FormatSearchModel by taking the SourceField of each match field,
 * in order, and handing the names to ListBandDataHandle.CreateWithFieldList.
 */
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 格式的更多的数据转化
    /// </summary>
    public static class FormatSearchModelDataHandle
    {
        /// <summary>
        /// 创建列表模板
        /// </summary>
        /// <param name="searchModel"></param>
        /// <returns></returns>
        public static ListBand CreateListBand(this FormatSearchModel searchModel)
        {
            var fields = new List<string>();
            // MatchFields must not be null; null or repeated source fields are passed on as they
            // are.
            foreach (var item in searchModel.MatchFields)
            {
                fields.Add(item.SourceField);
            }
            return ListBandDataHandle.CreateWithFieldList(fields);
        }

    }
}
