namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// One company the user belongs to, with the server addresses the client connects through.
    /// </summary>
    public class UserCompanyModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 单位显示名
        /// </summary>
        public string ShortName { get; set; }
        /// <summary>
        /// 外网访问路径
        /// </summary>
        public string WebServer { get; set; }
        /// <summary>
        /// 内网访问路径
        /// </summary>
        public string IntranetServer { get; set; }
        /// <summary>
        /// 下载访问路径
        /// </summary>
        public string DownLoadServer { get; set; }
        /// <summary>
        /// 上传访问路径
        /// </summary>
        public string UpLoadServer { get; set; }
        /// <summary>
        /// 图标路径
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// 是否Sbo单位
        /// </summary>
        public bool IsSbo { get; set; }
        /// <summary>
        /// 登陆页图片路径
        /// </summary>
        public string LoginImageUrl { get; set; }
    }
}
