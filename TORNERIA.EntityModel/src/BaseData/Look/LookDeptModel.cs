/*
 * Carries a department's code, name, parent, pinyin, leader number and name, hide flags and
 * visibility entries.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.BaseData.DB;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Look
{
    public class LookDeptModel
    {
        public string DeptCode { get; set; }
        public string DeptName { get; set; }
        public string ParentCode { get; set; }
        public string PinYin { get; set; }
        public bool HideUser { get; set; }
        public long Leader { get; set; }
        public string LeaderName { get; set; }
        public bool Hide { get; set; }

        private List<DeptExVisibleDbModel> listExVisible;
        /// <summary>
        /// Never returns null, because the getter creates the list on first use. The setter copies
        /// the given items into that list rather than keeping the caller's list, and null leaves it
        /// empty; assigning the property its own list empties it, since Clear runs before the copy.
        /// </summary>
        public List<DeptExVisibleDbModel> ExVisible
        {
            get
            {
                if (listExVisible == null)
                {
                    listExVisible = new List<DeptExVisibleDbModel>();
                }
                return listExVisible;
            }
            set
            {
                ExVisible.Clear();
                if (value != null)
                {
                    ExVisible.AddRange(value);
                }
            }
        }
    }
}
