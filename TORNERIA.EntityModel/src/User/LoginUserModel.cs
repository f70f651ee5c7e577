using MessagePack;
using TORNERIA.EntityModel.Enums.General;
using System;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 连接实体定义
    /// </summary>
    [TableInfo("T_OMUR")]
    public class LoginUserModel
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int CompanyID { get; set; }
        /// <summary>
        /// 用户录入标志
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        /// <summary>
        /// 登陆类型
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public LoginType LoginType { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 登陆名
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 登录密码
        /// </summary>
        [MessagePack.IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public string Password { get; set; }
        /// <summary>
        /// 公司代码
        /// </summary>

        [ColumnInfo(Ignore = true)]
        public string CompanyCode { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public string DeviceID { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 设备类型
        /// </summary>
        public DeviceType DeviceType { get; set; }
        /// <summary>
        /// 密钥
        /// </summary>
        public string SecretCode { get; set; }
        /// <summary>
        /// 登陆日期
        /// </summary>
        public DateTime LoginDate { get; set; }
        /// <summary>
        /// Session的值
        /// </summary>
        public string SessionKey { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string ClientVersion { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        public LanguageType Language { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 用户机器名称
        /// </summary>
        public string HostName { get; set; }
        /// <summary>
        /// 用户机器IP
        /// </summary>
        public string HostIP { get; set; }
        /// <summary>
        /// 网络连接ID 用户多页面登录(暂时不适用)
        /// </summary>
        public string ConnectionID { get; set; }
        /// <summary>
        /// 权限分组(暂时不适用)
        /// </summary>
        public int? PermissionGroup { get; set; }
        /// <summary>
        /// 是否是外部联系人
        /// </summary>
        public bool IsExternal { get; set; }
        /// <summary>
        /// 实体ID
        /// </summary>
        public int EntityID { get; set; }
        /// <summary>
        /// 微信openid(需要忽略)
        /// </summary>
        [MessagePack.IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public string WeChatID { get; set; }

        /// <summary>
        /// 设置值用到
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool SuperUser { get; set; }

        /// <summary>
        /// 平台用户ID
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public long PlatformUserSign { get; set; }

        /// <summary>
        /// to 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Gives "UserSign:UserName", e.g. "12:Admin". The password and other fields are left
            // out of this text.
            return $"{UserSign}:{UserName}";
        }
    }

}
