/*
 * Holds a company's total work count together with per-type counts. Items keeps one list instance
 * and copies assigned items into it. On each item, CompanyID is left out of JSON, so only the
 * parent carries the company id on the wire.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.OA;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 获取单位用户的工作数
    /// </summary>
    public class LookUserWorkCountModel
    {
        /// <summary>
        /// 单位ID
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 总数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// The setter never reassigns this list, so Items is never null and references taken
        /// earlier stay valid.
        /// </summary>
        private List<LookUserWorkCountItemModel> listItem = new List<LookUserWorkCountItemModel>();  
        /// <summary>
        /// 各工作数明细
        /// </summary>
        public List<LookUserWorkCountItemModel> Items
        {
            get
            {
                return listItem;
            }
            set
            {
                // The list is cleared before copying, so assigning null leaves Items empty.
                listItem.Clear();
                if (value != null)
                {
                    listItem.AddRange(value);
                }
            }
        }
    }

    /// <summary>
    /// Each item carries a WorkType and its Count. Count in the parent is a separate field and is
    /// not computed from these items.
    /// </summary>
    public class LookUserWorkCountItemModel
    {
        /// <summary>
        /// 单位ID
        /// </summary>
        [JsonIgnore]
        public int CompanyID { get; set; }

        /// <summary>
        /// 工作类型
        /// </summary>
        public MyWorkType WorkType { get; set; }
        /// <summary>
        /// 总数
        /// </summary>
        public int Count { get; set; }
    }
}
