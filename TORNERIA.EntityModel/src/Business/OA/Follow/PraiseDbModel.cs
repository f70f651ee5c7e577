/*
 * Praise record on an OA document: who gave it, when, from which device and for whose document.
 * UserName and UserImgFullUrl are Ignore-marked display fields.
 */
using System;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Follow
{
    [TableInfo("T_OMOP")]
    public class PraiseDbModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public long Code { get; set; }
        public OAOrderType OrderType { get; set; }
        public long DocEntry { get; set; }
        public string FormID { get; set; }
        public long TemplateID { get; set; }
        public int UserSign { get; set; }
        public DateTime CreateDate { get; set; }
        public DeviceType DeviceType { get; set; }
        public string DeviceName { get; set; }
        public int OrderCreateUser { get; set; }
        [ColumnInfo(Ignore = true)]
        public string UserName { get; set; }
        [ColumnInfo(Ignore = true)]
        public string UserImgFullUrl { get; set; }
    }
}
