/*
 * Builds the response form of a table category from either the cached category or the stored
 * category record, copying the same five values. Tables is set by neither constructor and stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.TableConfig.Rsp
{
    /// <summary>
    /// 表格分类查询响应模型
    /// </summary>
    public class TableClassRspModel
    {
        /// <summary>
        /// Empty constructor for building the model member by member.
        /// </summary>
        public TableClassRspModel()
        {

        }
        public TableClassRspModel(TableClassCacheModel cache)
        {
            ClassID = cache.ClassID;
            ClassName = cache.ClassName;
            ParentID = cache.ParentID;
            IsSys = cache.IsSys;
            CanAddTable = cache.CanAddTable;
        }

        public TableClassRspModel(TableClassDbModel model)
        {
            // The stored record calls the category ID Code, and it maps to ClassID here.
            ClassID = model.Code;
            ClassName = model.ClassName;
            ParentID = model.ParentID;
            IsSys = model.IsSys;
            CanAddTable = model.CanAddTable;
        }

        /// <summary>
        /// 分类ID
        /// </summary>
        public int ClassID { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 父类ID
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// 是否是SBO分类
        /// </summary>
        public bool IsSys { get; set; }

        /// <summary>
        /// 是否允许本类目下面创建表格
        /// </summary>
        public bool CanAddTable { get; set; }

        /// <summary>
        /// 下属表格
        /// </summary>
        public List<TableCacheModel> Tables { get; set; }
    }
}
