/*
 * Schedule items grouped under one start date.
 */
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    public class LookScheduleDayGroupModel
    {
        public DateTimeOffset StartDate { get; set; }

        /// <summary>
        /// Items owns its list: an assignment clears it and copies in the given items, and null
        /// leaves it empty.
        /// </summary>
        private List<LookScheduleDayItemModel> listItem = new List<LookScheduleDayItemModel>();
        public List<LookScheduleDayItemModel> Items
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
    }
}
