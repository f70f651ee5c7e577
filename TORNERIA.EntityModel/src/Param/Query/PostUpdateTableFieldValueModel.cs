using System.Collections.Generic;

namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 向服务器更新数据表数据模型
    /// </summary>
    public class PostUpdateTableFieldValueModel : QueryParamValueModel
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 要执行更新的字段，如ID=1,DataCount=1串
        /// </summary>
        public string[] Fields { get; set; }
        /// <summary>
        /// 执行更新数据的条件
        /// </summary>
        public string Condition { get; set; }
        /// <summary>
        /// 删除缓存的缓存键集合
        /// </summary>
        public List<string> DeleteCacheKeys { get; set; }
    }
}
