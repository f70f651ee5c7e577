using System;

namespace TORNERIA.Mobile.Core.Models.Config.Login
{
    /// <summary>
    /// 平台登录返回值model
    /// </summary>
    public class PlatformUserLoginResultModel
    {
        /// <summary>
        /// SystemTime starts at the device's local time, so GetServerDateTime gives a value even
        /// before the server's time is applied. District and SessionKey start empty. Deserialized
        /// values replace all three.
        /// </summary>
        public PlatformUserLoginResultModel()
        {
            this.SystemTime = DateTime.Now;
            this.District = string.Empty;
            this.SessionKey = string.Empty;
        }
        /// <summary>
        /// sessionkey
        /// </summary>
        public string SessionKey { get; set; }
       
        /// <summary>
        /// 员工自增长编码
        /// </summary>
        public long UserSign { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Api版本
        /// </summary>
        public string ApiVersion { get; set; }
        /// <summary>
        /// 上传服务器地址
        /// </summary>
        public string UploadServer { get; set; }
        /// <summary>
        /// 下载服务器地址
        /// </summary>
        public string DownLoadServer { get; set; }
        /// <summary>
        /// (在修改登录密码时发送此序列到手机进行加密)
        /// </summary>
        public string SecretCode { get; set; }
        /// <summary>
        /// 登录密码是系统默认密码
        /// </summary>
        public bool ForceModifyPwd { get; set; }
        /// <summary>
        /// 员工头像
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// 关闭推送选项 -1 关闭/1 正常 
        /// </summary>
        public int PushSet { get; set; }

        /// <summary>
        /// 服务器当前时间
        /// </summary>
        public DateTime SystemTime { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public short Sex { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// 地区   (地区描述：国内.北京市.北京市.东城区)
        /// </summary>
        public string District { get; set; }
        /// <summary>
        /// 腾讯im密钥(预留：暂时是功能是全新的，已经上线的客户映射到旧的ImSig字段即可。后续版本此字段全新改造干掉旧的ImSig字段) 
        /// </summary>
        public string ImSig { get; set; }
        /// <summary>
        /// 腾讯im密钥生成使用的AppID
        /// </summary>
        public string ImAppID { get; set; }
        /// <summary>
        /// 多账号类型 (敏捷服务器已经放弃使用该字段 2020年1月8日)
        /// </summary>
        public string AccountType { get; set; }
        /// <summary>
        /// 与服务器的时间差(毫秒)
        /// </summary>
        public double TimeDiffMilliSecond { get; set; }
        /// <summary>
        /// token
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// token类型 
        /// </summary>
        public string TokenType { get; set; }
        /// <summary>
        /// Stays null unless set.
        /// </summary>
        public string NationCode { get; set; }
        /// <summary>
        /// Stays null unless set. The constructor does not set it.
        /// </summary>
        public string DocumentServer { get; set; }

        /// <summary>
        /// 获取服务器当前时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetServerDateTime()
        {
            // The SystemTime terms cancel, so the result is DateTime.Now plus TimeDiffMilliSecond.
            // For example, now 10:00:05.000 with a diff of 200 gives 10:00:05.200.
            DateTime systemTime = SystemTime;
            return systemTime.AddMilliseconds((DateTime.Now - SystemTime).TotalMilliseconds + TimeDiffMilliSecond);
        }
    }
}
