/*
 * Four EventArgs types each carry the single list argument of one friendship-listener callback,
 * exposed read-only as P0, so the callbacks can be raised as standard .NET events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Friendship
{
    public class AddFriendReqsEventArgs : global::System.EventArgs
    {

        /// <summary>
        /// Stores the caller's list reference as given, null included; P0 returns that same list,
        /// so any change made to it is seen by every other holder of the reference.
        /// </summary>
        public AddFriendReqsEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> p0)
        {
            this.p0 = p0;
        }

        global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> p0;
        public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> P0 {
            get { return p0; }
        }

    }

    public class AddFriendsEventArgs : global::System.EventArgs
    {

        /// <summary>
        /// The string lists here and in DelFriendsEventArgs are kept the same way, without copying
        /// or checks.
        /// </summary>
        public AddFriendsEventArgs (global::System.Collections.Generic.IList<string> p0)
        {
            this.p0 = p0;
        }

        IList<string> p0;
        public IList<string> P0 {
            get { return p0; }
        }

    }

    public class DelFriendsEventArgs : global::System.EventArgs
    {

        public DelFriendsEventArgs (global::System.Collections.Generic.IList<string> p0)
        {
            this.p0 = p0;
        }

        global::System.Collections.Generic.IList<string> p0;
        public global::System.Collections.Generic.IList<string> P0 {
            get { return p0; }
        }

    }

    public class FriendProfileUpdateEventArgs : global::System.EventArgs
    {

        /// <summary>
        /// The TIMSNSChangeInfo list is held by reference just like the others.
        /// </summary>
        public FriendProfileUpdateEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo> p0)
        {
            this.p0 = p0;
        }

        global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo> p0;
        public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo> P0 {
            get { return p0; }
        }

    }
}
