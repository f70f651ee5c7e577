/*
 * One node of a department tree with code, name, parent and leader, whose child nodes sit in
 * Items.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Look
{
    public class LookDeptTreeItemModel
    {
        public string DeptCode { get; set; }
        public string Name { get; set; }
        public string ParentCode { get; set; }
        public long Leader { get; set; }
        public string LeaderName { get; set; }
        private List<LookDeptTreeItemModel> listItem = new List<LookDeptTreeItemModel>();
        /// <summary>
        /// Never null, since the list is created with the node; the setter copies the given nodes
        /// into it and null clears it. Assigning a node its own Items list empties it, because
        /// Clear runs first.
        /// </summary>
        public List<LookDeptTreeItemModel> Items
        {
            get
            {
                return listItem;
            }
            set
            {
                listItem.Clear();
                if (value != null)
                {
                    listItem.AddRange(value);
                }
            }
        }
    }
}
