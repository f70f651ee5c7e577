/*
 * Generic list result of OA items, with a ReadOver flag and the entries of deleted items.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    public class LookOAListModel<T> where T : OABaseModel
    {
        public bool ReadOver { get; set; }

        /// <summary>
        /// The setter copies values into this list instead of replacing it. As a result the getter
        /// never returns null, and assigning null just empties the list.
        /// </summary>
        private List<T> listItem = new List<T>();
        public List<T> Items
        {
            get
            {
                return listItem;
            }

            set
            {
                listItem.Clear();
                if (value != null) { listItem.AddRange(value); }
            }
        }
        /// <summary>
        /// Deleted follows the same copy-in rule as Items.
        /// </summary>
        private List<long> listDel = new List<long>();
        public List<long> Deleted
        {
            get
            {
                return listDel;
            }

            set
            {
                listDel.Clear();
                if (value != null) { listDel.AddRange(value); }
            }
        }
    }
}
