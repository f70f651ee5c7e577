using System;

using Plugin.Permissions.Abstractions;

namespace TORNERIA.Mobile.Core.Services.Config
{
    public interface IPermissionsService
    {
        /// <summary>
        /// 权限认证（拍照、相册、定位…）
        /// </summary>
        /// <param name="permission">权限</param>
        /// <param name="successCallBack">成功返回</param>
        /// <param name="failedAction">失败返回</param>
        /// <param name="assignType">自定义属性</param>
        void PermissionAuthentication(Permission permission, Action successCallBack, Action failedAction = null, string assignType = null);
    }
}
