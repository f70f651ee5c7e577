/*
 * Adapts five Java listener interfaces to .NET events. Each implementor is a managed object with
 * its own Java peer: its constructor creates and starts the Java instance, each callback reads a
 * handler field and raises it with the stored sender, and __IsEmpty reports whether any handler is
 * still set. The event-args classes carry the callback arguments unchanged. The two message
 * listeners differ from the rest, because they return a bool to Java, taken from a Handled flag
 * that handlers may change.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk {

	// Event helpers for the TIM*Listener interfaces, as the binding generator emits them next to
	// each interface; TIMManager and ConversationManager expose them as events.
	[global::Android.Runtime.Register ("mono/com/tencent/imsdk/TIMMessageListenerImplementor")]
	internal sealed class ITIMMessageListenerImplementor : global::Java.Lang.Object, ITIMMessageListener {
		/// <summary>
		/// This object is passed as sender to every handler and is fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// Public delegate field. When it is null, OnNewMessages returns false without creating any
		/// event args.
		/// </summary>
		public EventHandler<TIMMessageEventArgs> Handler;

		/// <summary>
		/// Allocates the Java object by class name and "()V", and the base class takes over the
		/// local reference. FinishCreateInstance then runs the Java constructor on that handle. The
		/// two steps cannot be swapped, since no handle exists before the first one.
		/// </summary>
		public ITIMMessageListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/TIMMessageListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Returns to Java the Handled value left after all handlers have run. With no handler the
		/// result is false. With one handler that never touches Handled, it is true, because the
		/// args start as true. With two handlers that set false and then true, the shared args end
		/// up true.
		/// </summary>
		public bool OnNewMessages (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> p0)
		{
			// Copied to a local, so an unsubscribe from another thread cannot null the delegate
			// between the check and the call.
			EventHandler<TIMMessageEventArgs> __h = Handler;
			if (__h == null)
				return false;
			// Handled starts as true, so a handler must clear it to report the messages as not
			// handled.
			var __e = new TIMMessageEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// Returns true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (ITIMMessageListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Handled is the only mutable state. Every handler in one raise sees the same flag and can
	/// overwrite it, and the last write is what Java receives.
	/// </summary>
	public class TIMMessageEventArgs : global::System.EventArgs {
		bool handled;
		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> p0;

		public TIMMessageEventArgs (bool handled, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		/// <summary>
		/// Read-only; handlers see the list exactly as the callback passed it.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Follows the same pattern as the message listener, applied to message updates.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/tencent/imsdk/TIMMessageUpdateListenerImplementor")]
	internal sealed class ITIMMessageUpdateListenerImplementor : global::Java.Lang.Object, ITIMMessageUpdateListener {
		object sender;

		public EventHandler<TIMMessageUpdateEventArgs> Handler;

		public ITIMMessageUpdateListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/TIMMessageUpdateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Same return rule as OnNewMessages: false with no handler, otherwise whatever Handled
		/// holds after the handlers run, starting from true.
		/// </summary>
		public bool OnMessagesUpdate (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> p0)
		{
			EventHandler<TIMMessageUpdateEventArgs> __h = Handler;
			if (__h == null)
				return false;
			var __e = new TIMMessageUpdateEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		internal static bool __IsEmpty (ITIMMessageUpdateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Mirrors TIMMessageEventArgs for the update callback, with the same shared Handled flag.
	/// </summary>
	public class TIMMessageUpdateEventArgs : global::System.EventArgs {
		bool handled;
		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> p0;

		public TIMMessageUpdateEventArgs (bool handled, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Forwards offline push notifications to one handler; there is no return value to Java.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/tencent/imsdk/TIMOfflinePushListenerImplementor")]
	internal sealed class ITIMOfflinePushListenerImplementor : global::Java.Lang.Object, ITIMOfflinePushListener {
		object sender;

		public EventHandler<TIMOfflinePushEventArgs> Handler;

		public ITIMOfflinePushListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/TIMOfflinePushListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Handlers cannot report anything back to Java. With no handler, the notification is
		/// dropped.
		/// </summary>
		public void HandleNotification (global::Com.Tencent.Imsdk.TIMOfflinePushNotification p0)
		{
			EventHandler<TIMOfflinePushEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new TIMOfflinePushEventArgs (p0));
		}

		internal static bool __IsEmpty (ITIMOfflinePushListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Holds the notification as received; it is fixed at construction.
	/// </summary>
	public class TIMOfflinePushEventArgs : global::System.EventArgs {
		global::Com.Tencent.Imsdk.TIMOfflinePushNotification p0;

		public TIMOfflinePushEventArgs (global::Com.Tencent.Imsdk.TIMOfflinePushNotification p0)
		{
			this.p0 = p0;
		}

		public global::Com.Tencent.Imsdk.TIMOfflinePushNotification P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Has two handler fields, one per callback, so either can be set without the other.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/tencent/imsdk/TIMRefreshListenerImplementor")]
	internal sealed class ITIMRefreshListenerImplementor : global::Java.Lang.Object, ITIMRefreshListener {
		object sender;

		/// <summary>
		/// Uses a plain EventHandler, because OnRefresh carries no data.
		/// </summary>
		public EventHandler OnRefreshHandler;

		public EventHandler<RefreshConversationEventArgs> OnRefreshConversationHandler;

		public ITIMRefreshListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/TIMRefreshListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnRefresh ()
		{
			// Each raise passes a new, empty EventArgs.
			EventHandler __h = OnRefreshHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnRefreshConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			// Raised only with the conversation list, never from OnRefresh, even though both
			// belong to the same Java listener.
			EventHandler<RefreshConversationEventArgs> __h = OnRefreshConversationHandler;
			if (__h != null)
				__h (sender, new RefreshConversationEventArgs (p0));
		}

		/// <summary>
		/// Returns false if either handler is set; both must be null for the result to be true.
		/// </summary>
		internal static bool __IsEmpty (ITIMRefreshListenerImplementor value)
		{
			return value.OnRefreshHandler == null && value.OnRefreshConversationHandler == null;
		}
	}

	/// <summary>
	/// Read-only holder for the conversation list from OnRefreshConversation.
	/// </summary>
	public class RefreshConversationEventArgs : global::System.EventArgs {
		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0;

		public RefreshConversationEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			this.p0 = p0;
		}

		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Upload progress implementor; it has one handler for its single callback.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/tencent/imsdk/TIMUploadProgressListenerImplementor")]
	internal sealed class ITIMUploadProgressListenerImplementor : global::Java.Lang.Object, ITIMUploadProgressListener {
		object sender;

		public EventHandler<TIMUploadProgressEventArgs> Handler;

		public ITIMUploadProgressListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/TIMUploadProgressListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Shares its name with the update listener's method, but takes a message and three ints
		/// and returns nothing. The ints are passed on unchanged and in order.
		/// </summary>
		public void OnMessagesUpdate (global::Com.Tencent.Imsdk.TIMMessage p0, int p1, int p2, int p3)
		{
			EventHandler<TIMUploadProgressEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new TIMUploadProgressEventArgs (p0, p1, p2, p3));
		}

		internal static bool __IsEmpty (ITIMUploadProgressListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Holds the message and the three ints exactly as received; this code gives them no meaning or
	/// range.
	/// </summary>
	public class TIMUploadProgressEventArgs : global::System.EventArgs {
		global::Com.Tencent.Imsdk.TIMMessage p0;
		int p1;
		int p2;
		int p3;

		public TIMUploadProgressEventArgs (global::Com.Tencent.Imsdk.TIMMessage p0, int p1, int p2, int p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		public global::Com.Tencent.Imsdk.TIMMessage P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}

		public int P2 {
			get { return p2; }
		}

		public int P3 {
			get { return p3; }
		}
	}
}
