using System;
using TORNERIA.EntityModel.Enums.Message;
using Newtonsoft.Json;
using MessagePack;
using MessagePack.Formatters;

namespace TORNERIA.EntityModel.Business.Message.Redis
{
    /// <summary>
    /// 消息组用户仓模型
    /// </summary>
    public class UserRedisMsgModel
    {
        /// <summary>
        /// 消息组ID
        /// </summary>
        [JsonProperty("A")]
        public long GroupID { get; set; }
     
        /// <summary>
        /// 用户签名
        /// </summary>
        [JsonProperty("B")]
        public int UserSign { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        [JsonProperty("C")]
        public UserTypeMsgEnum UserType { get; set; }

        /// <summary>
        /// 操作用户
        /// </summary>
        [JsonProperty("D")]
        public int OptUser { get; set; }

        /// <summary>
        /// 加入时间
        /// </summary>
        [JsonProperty("E")]
        [MessagePackFormatter(typeof(NativeDateTimeFormatter))]
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// 通知设置
        /// </summary>
        [JsonProperty("F")]
        public MessageNotifySetType NotifySet { get; set; }
        
        /// <summary>
        /// 是否隐藏 
        /// </summary>
        [JsonProperty("I")]
        public bool IsNotShow { get; set; }
    }
}
