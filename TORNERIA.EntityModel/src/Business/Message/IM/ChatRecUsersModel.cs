/*
 * Sorts the recipients of a chat message by two flags: whether they were @-mentioned and whether
 * they get notifications. User signs and connection IDs are each kept in four lists. Read-only
 * properties merge those lists on first access and cache the result in the private fields at the
 * bottom, so every Notify list must be filled before any merged property is read; later additions
 * do not show up. MySign and MyConnIDs describe the current user's own side and are never merged.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    public class ChatRecUsersModel
    {
        #region 属性

        public long MySign { set; get; }
        public List<long> Signs
        {
            get
            {
                // Puts mentioned signs before the rest. For example, Signs_At1_Notify1 [5],
                // Signs_At1_Notify0 [7] and Signs_At0_Notify1 [9] give [5, 7, 9]. Duplicates are
                // kept, and the cached instance is returned, so changing it changes every later
                // read.
                if (signs != null) return signs;
                signs = new List<long>();
                // Reading Signs_At1 here also fills that property's own cache, so both caches
                // freeze at the same moment.
                signs.AddRange(Signs_At1 ?? new List<long>());
                signs.AddRange(Signs_At0 ?? new List<long>());
                return signs;
            }
        }
        public List<long> Signs_At1
        {
            get
            {
                if (signsAt1 != null) return signsAt1;
                signsAt1 = new List<long>();
                // The ?? guards cover a Notify list that was set to null; that list then adds
                // nothing instead of throwing.
                signsAt1.AddRange(Signs_At1_Notify1 ?? new List<long>());
                signsAt1.AddRange(Signs_At1_Notify0 ?? new List<long>());
                return signsAt1;
            }
        }
        public List<long> Signs_At0
        {
            get
            {
                if (signsAt0 != null) return signsAt0;
                signsAt0 = new List<long>();
                signsAt0.AddRange(Signs_At0_Notify1 ?? new List<long>());
                signsAt0.AddRange(Signs_At0_Notify0 ?? new List<long>());
                return signsAt0;
            }
        }
        /// <summary>
        /// 自己连接ID集合
        /// </summary>
        public List<string> MyConnIDs { set; get; } = new List<string>();
        public List<string> ConnIDs
        {
            get
            {
                // Works like Signs but for connection IDs: connections of mentioned users come
                // first, then the rest, and within each group notifying entries come before
                // do-not-disturb ones.
                if (connIDs != null) return connIDs;
                connIDs = new List<string>();
                connIDs.AddRange(ConnIDs_At1 ?? new List<string>());
                connIDs.AddRange(ConnIDs_At0 ?? new List<string>());
                return connIDs;
            }
        }
        public List<string> ConnIDs_At1
        {
            get
            {
                if (connIDsAt1 != null) return connIDsAt1;
                connIDsAt1 = new List<string>();
                connIDsAt1.AddRange(ConnIDs_AtMe1_Notify1 ?? new List<string>());
                connIDsAt1.AddRange(ConnIDs_AtMe1_Notify0 ?? new List<string>());
                return connIDsAt1;
            }
        }
        public List<string> ConnIDs_At0
        {
            get
            {
                if (connIDsAt0 != null) return connIDsAt0;
                connIDsAt0 = new List<string>();
                connIDsAt0.AddRange(ConnIDs_AtMe0_Notify1 ?? new List<string>());
                connIDsAt0.AddRange(ConnIDs_AtMe0_Notify0 ?? new List<string>());
                return connIDsAt0;
            }
        }




        /// <summary>
        /// @提到自己的人(消息提醒人)
        /// </summary>
        public List<long> Signs_At1_Notify1 { set; get; } = new List<long>();
        /// <summary>
        /// 没@提到自己的人(消息提醒人)
        /// </summary>
        public List<long> Signs_At0_Notify1 { set; get; } = new List<long>();
        /// <summary>
        /// @提到自己的人(消息免打扰人)
        /// </summary>
        public List<long> Signs_At1_Notify0 { set; get; } = new List<long>();
        /// <summary>
        /// 没@提到自己的人(消息免打扰人)
        /// </summary>
        public List<long> Signs_At0_Notify0 { set; get; } = new List<long>();

        /// <summary>
        /// @提到自己的人(消息提醒人的连接ID)
        /// </summary>
        public List<string> ConnIDs_AtMe1_Notify1 { set; get; } = new List<string>();
        /// <summary>
        /// 没@提到自己的人(消息提醒人的连接ID)
        /// </summary>
        public List<string> ConnIDs_AtMe0_Notify1 { set; get; } = new List<string>();
        /// <summary>
        /// @提到自己的人(消息免打扰人的连接ID)
        /// </summary>
        public List<string> ConnIDs_AtMe1_Notify0 { set; get; } = new List<string>();
        /// <summary>
        /// 没@提到自己的人(消息免打扰人的连接ID)
        /// </summary>
        public List<string> ConnIDs_AtMe0_Notify0 { set; get; } = new List<string>();

        #endregion

        #region 变量
        /// <summary>
        /// Null means the merged list has not been built yet. Once set, this class never clears a
        /// cache.
        /// </summary>
        List<long> signs = null;
        List<long> signsAt1 = null;
        List<long> signsAt0 = null;
        List<string> connIDs = null;
        List<string> connIDsAt1 = null;
        List<string> connIDsAt0 = null;
        #endregion
    }
}
