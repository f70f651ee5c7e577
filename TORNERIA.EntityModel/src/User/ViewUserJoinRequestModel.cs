/*
 * A display view of one join request. It holds the requesting user with name and icon, the
 * inviting and operating users with their names, the status, a Joined flag, and the departments
 * and roles as key–value lists. Depts and Roles start as empty lists.
 */
using TORNERIA.EntityModel.Enums.Business;
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Common;

namespace TORNERIA.EntityModel.User
{
    public class ViewUserJoinRequestModel
    {
        /// <summary>
        /// 加入请求用户
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// UserName and IconUrl belong to the requesting user identified by UserSign.
        /// </summary>
        public string UserName { get; set; }
        public string IconUrl { get; set; }
        /// <summary>
        /// 邀请用户
        /// </summary>
        public long InviteUser { get; set; }
        /// <summary>
        /// The display name for the InviteUser id. That id is a long here, while
        /// UserJoinRequestModel stores it as an int.
        /// </summary>
        public string InviteUserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTimeOffset CreateDate { get; set; }
        /// <summary>
        /// 理由描述
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public UserRequestJoinStatus Status { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTimeOffset OptDate { get; set; }
        /// <summary>
        /// 操作用户
        /// </summary>
        public long OptUser { get; set; }
        /// <summary>
        /// The display name for the OptUser id, the user who handled the request.
        /// </summary>
        public string OptUserName { get; set; }
        /// <summary>
        /// 已经加入
        /// </summary>
        public bool Joined { get; set; }
        /// <summary>
        /// 邀请用户部门
        /// </summary>
        public List<KeyValueModel<string, string>> Depts { get; set; } = new List<KeyValueModel<string, string>>();
        /// <summary>
        /// Unlike UserJoinRequestModel, which stores departments and roles as JSON strings, this
        /// view holds them as lists of key–value pairs. Roles uses int keys, while Depts uses
        /// string keys.
        /// </summary>
        public List<KeyValueModel<int ,string>> Roles { get; set; } = new List<KeyValueModel<int, string>>();
    }
}
