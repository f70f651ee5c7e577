using System;

namespace TORNERIA.EntityModel.Business.PlatService
{
    /// <summary>
    /// 业务类型响应模型
    /// </summary>
    public class ChargeTypeRespModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }="";
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = "";
        /// <summary>
        /// 用户签名
        /// </summary>
        public long UserSign { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 更新用户签名
        /// </summary>
        public long UpdateUserSign { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// rank,ID
        /// </summary>
        public int RankNum { get; set; }
        
    }
}
