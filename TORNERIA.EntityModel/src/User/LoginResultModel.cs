using TORNERIA.DataUtils.Models;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.Common;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// Login reply sent to the client. TokenType defaults to "Bearer", and BrchList starts as an
    /// empty list, so neither is null unless a caller sets it so. SystemTime keeps its offset,
    /// whereas LoginUserModel.LoginDate is a plain DateTime. ExpiresTime is a long timestamp, and
    /// its unit is set by the code that fills it. PermissionGroup is a plain int here but nullable
    /// in LoginUserModel, so a null there must be given a value when copied. CompanyCode,
    /// SecretCode and SessionKey are carried back to the client along with the user identity.
    /// </summary>
    public class LoginResultModel
    {
        /// <summary>
        /// Http-SessionId
        /// </summary>
        public string SessionKey { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 公司名字
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 公司名简介
        /// </summary>
        public string CompanyShortName { get; set; }

        /// <summary>
        /// 公司头像
        /// </summary>
        public string CompanyIconUrl { get; set; }
        /// <summary>
        /// 公司使用语言
        /// </summary>
        public LanguageType CompanyLanguage { get; set; }

        /// <summary>
        /// 公司代码
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 是否开启SAP交易
        /// </summary>
        public bool IsSbo { get; set; }

        /// <summary>
        /// 密钥
        /// </summary>
        public string SecretCode { get; set; }
        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTimeOffset SystemTime { get; set; }
        /// <summary>
        /// 用户签名
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// ApiVersion
        /// </summary>
        public string ApiVersion { get; set; }
        /// <summary>
        /// 是否是外部联系人
        /// </summary>
        public bool IsExternal { get; set; }
        /// <summary>
        /// 往来单位编码
        /// </summary>
        public string CardCode { get; set; }
        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string CardName { get; set; }
        /// <summary>
        /// 是否需要修改密码
        /// </summary>
        public bool IsNeedChgPwd { get; set; }

        /// <summary>
        /// 超级用户
        /// </summary>
        public bool SuperUser { get; set; }
        /// <summary>
        /// 公司管理员
        /// </summary>
        public bool IsAdmin { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 身份验证Token
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// Token类型
        /// </summary>
        public string TokenType { get; set; } = "Bearer";
        /// <summary>
        /// 身份验证过期时间戳
        /// </summary>
        public long ExpiresTime { get; set; }
        /// <summary>
        /// 上传地址
        /// </summary>
        public string UploadServer { get; set; }

        /// <summary>
        /// 下载地址
        /// </summary>
        public string DownloadServer { get; set; }
        /// <summary>
        /// 用户头像地址
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// 权限分组
        /// </summary>
        public int PermissionGroup { get; set; }
        /// <summary>
        /// 领导编码
        /// </summary>
        public int Leader { get; set; }
        /// <summary>
        ///解决方案模式
        /// </summary>
        public SolutionType Solution { get; set; }
        /// <summary>
        /// 公司分析库类型
        /// </summary>
        public RelationDbType DbType { get; set; }

        /// <summary>
        /// 用户所在分支及公司信息
        /// </summary>
        public List<UserBrchInfoModel> BrchList { get; set; } = new List<UserBrchInfoModel>();
    }
    
}
