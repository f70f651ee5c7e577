/*
 * Declares an obsolete callback whose one method takes no arguments and returns an UploadInfo to
 * Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Nearby
{
    [Register("com/amap/api/services/nearby/UploadInfoCallback", "", "Com.Amap.Api.Services.Nearby.IUploadInfoCallbackInvoker")]
    [Obsolete("This class is obsoleted in this android platform")]
    public interface IUploadInfoCallback : IJavaObject, IJavaPeerable, IDisposable
    {
        /// <summary>
        /// The Java method name keeps its capital "O", and its signature ()L…UploadInfo; means no
        /// arguments and one UploadInfo returned.
        /// </summary>
        [Register("OnUploadInfoCallback", "()Lcom/amap/api/services/nearby/UploadInfo;", "GetOnUploadInfoCallbackHandler:Com.Amap.Api.Services.Nearby.IUploadInfoCallbackInvoker, Com.Amap.Api.Services")]
        UploadInfo OnUploadInfoCallback();
    }
}
