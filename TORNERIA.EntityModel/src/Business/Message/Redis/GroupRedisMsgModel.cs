using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Message;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.Message.Redis
{
    /// <summary>
    /// 消息组仓模型
    /// </summary>
    public class GroupRedisMsgModel
    {
        /// <summary>
        /// 消息组ID
        /// </summary>
        [JsonProperty("A")]
        public long GroupID { get; set; }

        /// <summary>
        /// 类型ID
        /// </summary>
        [JsonProperty("B")]
        public MessageType MessageType { get; set; }

        /// <summary>
        /// 基础类型代码
        /// </summary>
        [JsonProperty("C")]
        public string BaseType { get; set; }

        /// <summary>
        /// 主业务ID
        /// </summary>
        [JsonProperty("D")]
        public string BaseEntry { get; set; } = "";

        /// <summary>
        /// 消息主题
        /// </summary>
        [JsonProperty("E")]
        public string Subject { get; set; } = "";

        /// <summary>
        /// 图片
        /// </summary>
        [JsonProperty("F")]
        public string IconUrl { get; set; } = "";

        /// <summary>
        /// 用户签名
        /// </summary>
        [JsonProperty("G")]
        public int UserSign { get; set; }

        /// <summary>
        /// 群主
        /// </summary>
        [JsonProperty("H")]
        public int MainUser { get; set; }

        /// <summary>
        /// 用户数量
        /// </summary>
        [JsonProperty("I")]
        public int UserCount { get; set; }

        /// <summary>
        /// 用户模型
        /// </summary>
        [JsonProperty("J")]
        public List<UserRedisMsgModel> Users = new List<UserRedisMsgModel>();
    }
}
