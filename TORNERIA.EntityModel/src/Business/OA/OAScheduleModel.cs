/*
 * Maps schedule entries to table T_OASC on top of OATimerRemindModel. It adds a start time, an
 * optional end time, a full-day flag, a color and participants, which are kept as JSON in the
 * ParticipantText column.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OASC")]
    public class OAScheduleModel : OATimerRemindModel
    {
        public OAScheduleModel()
        {
            OrderType = OAOrderType.Schedule;
            // Starts as an empty string rather than null, so the participant summary has a value
            // before one is assigned.
            ParticipantDesc = "";
        }

        public DateTimeOffset StartDate { get; set; }

        public DateTimeOffset? EndDate { get; set; }

        public bool FullDay { get; set; }

        public string ParticipantDesc { get; set; }

        [ColumnInfo(Name = "ParticipantText", JsonMap = true)]
        public List<CCUserModel> Participants { get; set; }
        /// <summary>
        /// 色彩
        /// </summary>
        public string ColorCode { get; set; }

        /// <summary>
        /// 日程重复
        /// </summary>
        public string OSID { get; set; }
    }
}
