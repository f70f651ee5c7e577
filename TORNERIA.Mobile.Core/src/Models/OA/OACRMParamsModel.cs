using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// Parameters passed to the customer and contact choose pages.
    /// </summary>
    public class OACRMParamsModel
    {
        /// <summary>
        /// 是否为单选模式（默认为false,界面responed to gest）
        /// </summary>
        public bool IsSelModel { get; set; }

        /// <summary>
        /// 是否为多选模式（默认为true，返回多组地址界面）        
        /// </summary>
        public bool IsMultiChoose { get; set; } = true;

        /// <summary>
        /// 选择界面是否只读取原始值
        /// </summary>
        public bool ReadOver { get; set; }
        /// <summary>
        /// 公司设置界面
        /// </summary>
        public CompanyModel Company { get; set; }

        /// <summary>
        /// 是否返回原始数据给CRM的设计界面
        /// </summary>
        public bool IsOriDataToBack { get; set; }

        /// <summary>
        /// 取值的类型
        /// </summary>
        public string AssignFilterType { get; set; }

        /// <summary>
        /// 当前ID
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// 是否来自主数据页面
        /// </summary>
        public bool ComeFromMasterData { get; set; }
    }
}
