using TORNERIA.EntityModel.Config.CompanySetting;
using TORNERIA.EntityModel.Param.Query;

namespace TORNERIA.EntityModel.Business.Finance
{
    /// <summary>
    /// 过账月份设置
    /// </summary>
    public class PostingPeriodSettingUpdateModel:DataTableModel
    {
        /// <summary>
        /// 分支机构标识
        /// </summary>
        public int BrchId { get; set; }
        /// <summary>
        /// 更新的数据
        /// </summary>
        public PostingPeriodSettingsModel Setting { get; set; }
    }
}
