/*
 * Describes who a message goes to. Recipients come from user signs, departments (as strings) and
 * role IDs, along with the sender and the sender's login type, plus optional ignore lists,
 * @-mentions and a per-user handler map.
 */
using TORNERIA.EntityModel.Business.Message.Queue;
using TORNERIA.EntityModel.Business.Message.Rsp;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Handler
{
    public class RecUserModel
    {
        /// <summary>
        /// Users, Depts and Roles start as empty lists. IgnoreUsers, AtUser, RecUsers and
        /// IgnoreConnIDs start null, so callers must null-check those before use.
        /// </summary>
        public List<int> Users { set; get; } = new List<int>();
        public List<string> Depts { set; get; } = new List<string>();
        public List<int> Roles { set; get; } = new List<int>();

        public int Sender { set; get; }
        public LoginType SenderLoginType { set; get; }

        /// <summary>
        /// 是不是公共信息
        /// </summary>
        public bool IsPublic { set; get; }

        /// <summary>
        /// 忽视此用户信息(不主动发送信息到此用户)
        /// </summary>
        public List<int> IgnoreUsers { set; get; }

        /// <summary>
        /// @用户
        /// </summary>
        public List<AtModel> AtUser { set; get; }

        /// <summary>
        /// 接收人信息
        /// </summary>
        public Dictionary<int, ReciveMsgHandlerType> RecUsers { set; get; }

        /// <summary>
        /// 忽视连接IDs
        /// </summary>
        public List<string> IgnoreConnIDs { set; get; }
    }
}
