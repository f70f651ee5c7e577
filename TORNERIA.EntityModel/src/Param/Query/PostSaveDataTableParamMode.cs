using TORNERIA.EntityModel.Enums.IM;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 向服务器更新数据表的参数
    /// </summary>
    public class PostSaveDataTableParamMode
    {
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        public string[] ExecuteSQL { get; set; }
        /// <summary>
        /// 执行SQL的参数
        /// </summary>
        public object[] ExecuteSQLParams { get; set; }

        /// <summary>
        /// 要更新数据表的数据
        /// </summary>
        public DataTableModel Data { get; set; }

        /// <summary>
        /// 删除缓存的键
        /// </summary>
        public List<string> DeleteCacheKeys { get; set; }

        /// <summary>
        /// 更新后发送的广播
        /// </summary>
        public BroadcastMessageType BroadcastMessage { get; set; }
    }
}
