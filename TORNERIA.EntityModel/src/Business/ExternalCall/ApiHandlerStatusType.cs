using System;

namespace TORNERIA.EntityModel.Business.ExternalCall
{
    /// <summary>
    /// Stored as Int16. The values leave gaps, so they must stay as they are where they are stored.
    /// </summary>
    public enum ApiHandlerStatusType : Int16
    {
        /// <summary>
        /// 等待
        /// </summary>
        Pendding = 0,
        /// <summary>
        /// 正在处理
        /// </summary>
        Handing = 1,
        /// <summary>
        /// 处理失败
        /// 错误描述： Api请求本地异常
        /// </summary>
        HandingError = 2,
        /// <summary>
        /// 错误描述：请求Api异常
        /// 1.网络不通
        /// 2.0-1000错误
        /// 3.用足次数
        /// 4.认证超时
        /// 5.授权超市
        /// </summary>
        ApiCallException = 5,
        /// <summary>
        /// 当前还是失败
        /// 错误描述：验证返回数据失败
        /// 1.返回数据签名验证失败
        /// </summary>
        ApiResVerifyError = 6,
        /// <summary>
        /// 错误描述：解密返回数据失败
        /// </summary>
        ApiResDecryptError = 10,
        /// <summary>
        /// Api请求完成
        /// 进入业务处理
        /// </summary>
        ApiCallFinish = 19,
        /// <summary>
        /// 错误描述：获取业务数据失败
        /// </summary>
        BizVerifyError = 20,
        /// <summary>
        /// The gaps let new stages be placed in order without renumbering.
        /// </summary>
        Succ = 99,
    }
}
