/*
 * One schedule entry for a day view: the document, its owner, the time range, text descriptions,
 * mentions, copied users and participants.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    public class LookScheduleDayItemModel
    {
        /// <summary>
        /// The three description strings start empty, while ParticipantDesc and the three lists
        /// start as null.
        /// </summary>
        public LookScheduleDayItemModel()
        {
            RangeDesc = "";
            FormName = "";
            Content = "";
        }
        public long DocEntry { get; set; }
        public OAOrderType OrderType { get; set; }
        public int UserSign { get; set; }
        public string UserName { get; set; }
        public bool FullDay { get; set; }
        public DateTimeOffset StartDate { get; set; }

        public DateTimeOffset EndDate { get; set; }

        public string Content { get; set; }
        public string FormName { get; set; }

        public string RangeDesc { get; set; }

        public string ParticipantDesc { get; set; }

        public List<AtModel> At { get; set; }
        /// <summary>
        /// 抄送数据
        /// </summary>
        public List<CCUserModel> CCUsers { get; set; }

        /// <summary>
        /// 参与者
        /// </summary>
        public List<CCUserModel> Participants { get; set; }
    }
}
