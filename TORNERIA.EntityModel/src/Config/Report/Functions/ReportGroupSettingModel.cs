using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.TypeConvert.Json;
using TORNERIA.EntityModel.Utils;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Report.Functions
{
    /// <summary>
    /// 查询列表分组界面布局设置
    /// </summary>
    public class ReportGroupSettingModel
    {
        /// <summary>
        /// 唯一编码，数值类型
        /// </summary>
        public string GroupCode { get; set; }

        /// <summary>
        /// 菜单编码
        /// </summary>
        public string MenuCode
        {
            // Derived on each read from GroupCode, never stored.
            get
            {
                // Prefixes "-87" to the group code, so GroupCode "12" gives "-8712"; a null
                // GroupCode gives just "-87".
                return "-87" + GroupCode;
            }
        }

        /// <summary>
        /// 组列表标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 组列表标题多语言
        /// </summary>
        public Dictionary<LanguageType, string> CaptionLanguages { get; set; }

        /// <summary>
        /// 组列表排列方式
        /// </summary>
        public OrientationType Orientation { get; set; } = OrientationType.Vertical;

        /// <summary>
        /// 是否显示图标
        /// </summary>
        public bool ShowIcon { get; set; }

        /// <summary>
        /// 组列表图标Url
        /// </summary>
        public string IconUrl { get; set; }

        /// <summary>
        /// 下一个项目ID
        /// </summary>
        public int NextItemID { get; set; } = 1;

        /// <summary>
        /// 组列表中项目集合
        /// </summary>
        public List<ReportGroupItemModel> Items { get; set; } = new List<ReportGroupItemModel>();

        /// <summary>
        /// 获取组列表中项目的菜单编码
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public string GetItemMenuCode(ReportGroupItemModel item)
        {
            // Leaf items map to their query form, so two groups holding the same query yield the
            // same menu code.
            if (!item.IsGroup)
            {
                // Menu code for a non-group item depends only on QueryID, not on this group or the
                // item ID.
                return FormInfo.GetQueryFormID(item.QueryID);
            }
            else
            {
                // Sub-group codes combine the group menu code with the item ID, e.g. GroupCode
                // "12" and ID 3 give "-8712_3"; IDs must stay unique within the group for codes to
                // differ.
                return $"{MenuCode}_{item.ID}";
            }
        }
    }

    /// <summary>
    /// 查询列表分组界面布局的项目
    /// </summary>
    public class ReportGroupItemModel
    {
        /// <summary>
        /// 唯一编码，数值类型
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 父级ID
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 是否是分组
        /// </summary>
        public bool IsGroup { get; set; }

        /// <summary>
        /// 查询ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 显示文本多语言
        /// </summary>
        public Dictionary<LanguageType, string> CaptionLanguages { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string IconUrl { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortID { get; set; }
    }

    /// <summary>
    /// 保存查询列表分组界面布局的参数
    /// </summary>
    public class SaveReportGroupParamModel
    {
        /// <summary>
        /// 组列表
        /// </summary>
        public Dictionary<int, ReportGroupSettingModel> Groups { get; set; }

        /// <summary>
        /// 删除的组列表
        /// </summary>
        public List<string> DeleteGroups { get; set; }
    }

    /// <summary>
    /// 保存查询列表分组界面布局的结果
    /// </summary>
    public class SaveReportGroupResultModel
    {
        /// <summary>
        /// 新组列表键值，旧组ID
        /// </summary>
        public Dictionary<int, string> NewGroupsCode { get; set; } = new Dictionary<int, string>();
    }
}
