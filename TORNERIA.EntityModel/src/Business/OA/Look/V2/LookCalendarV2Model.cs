/*
 * Calendar result that holds schedule items and a list of holiday dates.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Look.V2
{
    public class LookCalendarV2Model
    {
        /// <summary>
        /// Both lists are owned by this object. Setters clear them and copy in the given values, so
        /// the getters never return null and null input leaves a list empty.
        /// </summary>
        private List<LookListSchduleItemModel> listItem = new List<LookListSchduleItemModel>();
        public List<LookListSchduleItemModel> Items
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

        private List<System.DateTime> listHoliday = new List<System.DateTime>();
        public List<System.DateTime> Holidays
        {
            get
            {
                return listHoliday;
            }

            set
            {
                listHoliday.Clear();
                if (value != null) { listHoliday.AddRange(value); }
            }
        }
    }
}
