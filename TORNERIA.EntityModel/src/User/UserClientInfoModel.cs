using System;
using TORNERIA.EntityModel.Enums.General;
using MessagePack;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 移动客户端信息
    /// </summary>
    [TableInfo("T_OCRI")]
    public class UserClientInfoModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 登陆方式
        /// </summary>
        public LoginType LoginType { get; set; }
        /// <summary>
        /// 登陆时间
        /// </summary>
        [IgnoreMember]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 用户设备ID
        /// </summary>
        public string ClientID { get; set; }
        /// <summary>
        /// 登陆IP地址
        /// </summary>
        [IgnoreMember]
        public string IP { get; set; }
        /// <summary>
        /// 登陆主机名
        /// </summary>
        [IgnoreMember]
        public string HostName { get; set; }
        /// <summary>
        /// 审核状态 0-待审核 1-已审核
        /// </summary>
        public bool IsApprove { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        [IgnoreMember]
        public DateTime? ApproveDate { get; set; }
        /// <summary>
        /// 审核用户ID
        /// </summary>
        [IgnoreMember]
        public int ApproveUser { get; set; } = 0;
        /// <summary>
        /// 备注
        /// </summary>
        [IgnoreMember]
        public string Remark { get; set; }
    }
}
