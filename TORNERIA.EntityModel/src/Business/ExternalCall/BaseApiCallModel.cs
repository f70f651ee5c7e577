/*
 * Records one outbound API call, from the business request through the external request and
 * response to the business result, with timing and a handling status. The parameterised
 * constructor opens a record; SaveVerify should run before the record is stored, since it trims
 * long text fields and fills EndDate and HandlerMS.
 */
using System;

namespace TORNERIA.EntityModel.Business.ExternalCall
{
    public class BaseApiCallModel
    {
        public BaseApiCallModel()
        {

        }
        /// <summary>
        /// bizPost defaults to an empty string, not null, and the record starts as Handing until a
        /// caller sets a later status.
        /// </summary>
        public BaseApiCallModel(string bizKey, string bizPost = "")
        {
            // Format "N" gives 32 hex digits with no hyphens.
            Key = Guid.NewGuid().ToString("N");
            BizKey = bizKey;
            BizPost = bizPost;
            HandlerStatus = ApiHandlerStatusType.Handing;
            BeginDate = DateTime.Now;
        }

        /// <summary>
        /// 主键
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// API耗时
        /// </summary>
        public long HandlerMS { get; set; }
        /// <summary>
        /// 业务标识
        /// </summary>
        public string BizKey { get; set; }
        /// <summary>
        /// 业务请求参数
        /// </summary>
        public string BizPost { get; set; }
        /// <summary>
        /// 外部接口标识
        /// </summary>
        public string ApiKey { get; set; }
        /// <summary>
        /// API调用地址(全路径)
        /// </summary>
        public string ApiFullUrl { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string ApiHeader { get; set; }
        /// <summary>
        /// API请求参数
        /// </summary>
        public string ApiPost { get; set; }
        /// <summary>
        /// 请求参数加密
        /// </summary>
        public string ApiPostEncrypt { get; set; }
        /// <summary>
        /// 外部接口响应状态
        /// </summary>
        public int ApiStatusCode { get; set; }
        /// <summary>
        /// 外部接口响应返回数据
        /// </summary>
        public string ApiResult { get; set; }
        /// <summary>
        /// 外部接口响应返回解密数据
        /// </summary>
        public string ApiResultDecrypt { get; set; }
        /// <summary>
        /// 业务结果
        /// </summary>
        public string BizResult { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        public ApiHandlerStatusType HandlerStatus { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string HandlerErrorMsg { get; set; }

        public void SaveVerify()
        {
            //处理字段长度
            if (ApiHeader != null && ApiHeader.Length > 4000)
            {
                // Cuts to 3999 characters, one below the 4000 checked above; a 4000-character
                // string is left unchanged.
                ApiHeader = ApiHeader.Substring(0, 3999);
            }
            if (ApiFullUrl != null && ApiFullUrl.Length > 2000)
            {
                ApiFullUrl = ApiFullUrl.Substring(0, 1999);
            }
            if (HandlerErrorMsg != null && HandlerErrorMsg.Length > 2000)
            {
                HandlerErrorMsg = HandlerErrorMsg.Substring(0, 1999);
            }
            EndDate = DateTime.Now;
            // Example: BeginDate 10:00:00.000 and EndDate 10:00:01.250 give 1250; the cast drops
            // fractional milliseconds, and each further call recomputes it.
            HandlerMS = (long)(EndDate - BeginDate).TotalMilliseconds;
        }

        /// <summary>
        /// Even the parameterless constructor gets a start time here, so HandlerMS then counts from
        /// object creation.
        /// </summary>
        public DateTime BeginDate { get; set; } = DateTime.Now;
        public DateTime EndDate { get; set; } = DateTime.Now;
    }
}
