/*
 * Holds the query for reading calendar entries: a start and end instant, two access flags, and a
 * contact ID list that always exists.
 */
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Param
{
    public class ReadCalendarParamModel
    {

        public DateTimeOffset StartDate { get; set; }

        public DateTimeOffset EndDate { get; set; }

        /// <summary>
        /// 班组员工应为拥有独立权限
        /// </summary>
        public bool ReadAll { get; set; }

        /// <summary>
        /// 班组员工应为拥有独立权限
        /// </summary>
        public bool IsMy { get; set; }

        /// <summary>
        /// This one list instance is kept for the object's whole life, and the setter only changes
        /// what it contains.
        /// </summary>
        List<long> listContact = new List<long>();
        /// <summary>
        /// 联系人联系人
        /// </summary>
        public List<long> Contacts
        {
            get => listContact;
            set
            {
                // Clearing first makes an assignment replace the contents instead of appending.
                // For example, assigning [1,2] and then [3] leaves [3].
                listContact.Clear();
                if (value != null)
                {
                    // The IDs are copied, so later changes to the caller's list do not reach this
                    // object. A null assignment leaves the list empty.
                    listContact.AddRange(value);
                }
            }
        }
    }
}
