/*
 * Turns friendship-listener callbacks into .NET event-handler calls: each On* method builds the
 * matching EventArgs from its list and invokes the matching handler field with the sender captured
 * at construction. The constructor creates a peer of a companion Java class, so Java can hold and
 * call this object as a listener.
 */
using System;
using Android.Runtime;
using Com.Tencent.Imsdk.Friendship;

namespace Com.Tencent.Imsdk.Friendship
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendshipListenerImplementor']"
    [Register ("mono/com/tencent/imsdk/friendship/TIMFriendshipListenerImplementor")]
    internal sealed class ITIMFriendshipListenerImplementor : global::Java.Lang.Object, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener {
		/// <summary>
		/// Reported as the sender to every handler; it can be any object, null included.
		/// </summary>
		private object sender;
		public global::System.EventHandler<AddFriendReqsEventArgs> OnAddFriendReqsHandler;

		public global::System.EventHandler<AddFriendsEventArgs> OnAddFriendsHandler;

		public global::System.EventHandler<DelFriendsEventArgs> OnDelFriendsHandler;

		public global::System.EventHandler<FriendProfileUpdateEventArgs> OnFriendProfileUpdateHandler;


		public ITIMFriendshipListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/friendship/TIMFriendshipListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			// The Java object is allocated first in the base-constructor argument, and its
			// no-argument constructor runs here once the managed handle is attached.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		public void OnAddFriendReqs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> p0)
		{
			// Reading the field into a local first means a handler removed by another thread
			// between the check and the call cannot cause a null invocation; with no handler set,
			// the callback is dropped.
			var __h = OnAddFriendReqsHandler;
			if (__h != null)
				__h (sender, new AddFriendReqsEventArgs (p0));
		}

		public void OnAddFriends (global::System.Collections.Generic.IList<string> p0)
		{
			var __h = OnAddFriendsHandler;
			if (__h != null)
				__h (sender, new AddFriendsEventArgs (p0));
		}

		public void OnDelFriends (global::System.Collections.Generic.IList<string> p0)
		{
			var __h = OnDelFriendsHandler;
			if (__h != null)
				__h (sender, new DelFriendsEventArgs (p0));
		}

		public void OnFriendProfileUpdate (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo> p0)
		{
			var __h = OnFriendProfileUpdateHandler;
			if (__h != null)
				__h (sender, new FriendProfileUpdateEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all four handler fields are null; passing a null value throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ITIMFriendshipListenerImplementor value)
		{
			return value.OnAddFriendReqsHandler == null && value.OnAddFriendsHandler == null && value.OnDelFriendsHandler == null && value.OnFriendProfileUpdateHandler == null;
		}
	}

}
