using TORNERIA.EntityModel.Param.Query;

namespace TORNERIA.EntityModel.Business.Finance
{
    /// <summary>
    /// 删除科目（指定分支机构）
    /// </summary>
    public class GLAccountSettingUpdateModel:DataTableModel
    {
        /// <summary>
        /// 分支机构标识
        /// </summary>
        public int BrchId { get; set; }
    }
}
