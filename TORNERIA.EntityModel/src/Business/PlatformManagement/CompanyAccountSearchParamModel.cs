using System;

namespace TORNERIA.EntityModel.Business.PlatformManagement
{
    /// <summary>
    /// 公司账户查询参数模型
    /// </summary>
    public class CompanyAccountSearchParamModel
    {
        /// <summary>
        /// 搜索文本
        /// </summary>
        public string SearchText { get; set; }
        
        /// <summary>
        /// 账户类型
        /// </summary>
        public int AccountType { get; set; }
        
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? StartDate { get; set; }
        
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
