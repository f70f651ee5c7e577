/*
 * Maps a row of table T_OASO1 that holds one recipient, keyed by Code, ObjType and ObjID, with
 * flags for internal, SMS and e-mail sending.
 */
using Newtonsoft.Json;
using MessagePack;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OASO1")]
    public class OrderTriggerObjectModel
    {
        #region 表设计样式
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public UserRoleDeptType ObjType { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public int ObjID { get; set; }
        public bool SendIntrnl { get; set; }
        public bool SendSMS { get; set; }
        public bool SendEMail { get; set; }
        #endregion
    }
    /// <summary>
    /// Holds the same three send flags keyed by a single UserSign, and has no table attribute.
    /// </summary>
    public class OrderTiggerUserModel
    {
        public int UserSign { get; set; }
        public bool SendIntrnl { get; set; }
        public bool SendSMS { get; set; }
        public bool SendEMail { get; set; }
    }
}
