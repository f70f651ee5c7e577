/*
 * Binds a Java abstract listener class for friendship events (friends, friend applications and the
 * black list) so that C# code can subclass it and receive those events. Control runs both ways.
 * Java calls into managed code through the static n_ callbacks, which find the managed peer and
 * call its virtual override. Calling a virtual method from C# forwards the arguments through JNI
 * to the Java method with the same name and signature. All JNI lookups go through the shared
 * static _members table, and each callback delegate is created once and cached in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using System.Collections.Generic;


namespace Com.Tencent.Imsdk.V2 {
    /// <summary>
    /// DoNotGenerateAcw marks that the Java class already exists, so no Java wrapper class is
    /// emitted for this abstract type itself.
    /// </summary>
    [global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMFriendshipListener", DoNotGenerateAcw=true)]
    public abstract class V2TIMFriendshipListener : Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class from its JNI name and caches method IDs per signature string;
		/// every __id below is looked up in this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMFriendshipListener", typeof (V2TIMFriendshipListener));

		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the same cached peer type that
		/// ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type reported here tell the base binding which class this
		/// type's own members belong to, and they come from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer states whether this
		/// peer takes over the given JNI reference.
		/// </summary>
		protected V2TIMFriendshipListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe V2TIMFriendshipListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";

			// A non-zero handle means the Java object already exists (for example the instance was
			// activated from Java), so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split into start and finish so the managed peer is bound to the new Java
			// object before the Java constructor body runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference returned by the start step; SetHandle
			// registers this instance as the peer of that Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

        /// <summary>
        /// Cached marshalling delegate for the onBlackListAdd callback, built on first request and
        /// reused afterwards.
        /// </summary>
        static Delegate cb_onBlackListAdd_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute below; the runtime calls it when registering native
		/// methods, and only the first call builds the delegate.
		/// </summary>
		static Delegate GetOnBlackListAdd_Ljava_util_List_Handler ()
		{
			if (cb_onBlackListAdd_Ljava_util_List_ == null)
				cb_onBlackListAdd_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBlackListAdd_Ljava_util_List_);
			return cb_onBlackListAdd_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point from Java: both handles are JNI references owned by the Java caller, so
		/// neither is taken over here.
		/// </summary>
		static void n_OnBlackListAdd_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_infoList)
		{
			// Maps the Java this to its existing managed peer so the call reaches the C# override.
			V2TIMFriendshipListener __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the Java list as an IList of friend info objects without taking ownership
			// of the incoming reference.
			IList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo> infoList = Android.Runtime.JavaList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo>.FromJniHandle (native_infoList, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBlackListAdd (infoList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to the Java name and JNI signature and names the handler getter used to
		/// connect Java calls to it.
		/// </summary>
		[Register ("onBlackListAdd", "(Ljava/util/List;)V", "GetOnBlackListAdd_Ljava_util_List_Handler")]
		public virtual unsafe void OnBlackListAdd (IList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo> infoList)
		{
			// The key has the form name.signature; it must match the Java method exactly or the
			// method ID lookup fails.
			const string __id = "onBlackListAdd.(Ljava/util/List;)V";
			// Converts the managed list into a new JNI local reference that must be released after
			// the call.
			IntPtr native_infoList = Android.Runtime.JavaList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo>.ToLocalJniHandle (infoList);
			try {
				// One JNI argument slot on the stack, holding the list reference for the duration
				// of the call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_infoList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is always released and
				// local reference slots are not exhausted by repeated events.
				JNIEnv.DeleteLocalRef (native_infoList);
				// Keeps the managed list reachable until after the JNI call returns.
				global::System.GC.KeepAlive (infoList);
			}
		}

		/// <summary>
		/// Same cached-delegate pattern as above, for onBlackListDeleted.
		/// </summary>
		static Delegate cb_onBlackListDeleted_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnBlackListDeleted_Ljava_util_List_Handler ()
		{
			if (cb_onBlackListDeleted_Ljava_util_List_ == null)
				cb_onBlackListDeleted_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBlackListDeleted_Ljava_util_List_);
			return cb_onBlackListDeleted_Ljava_util_List_;
		}

		static void n_OnBlackListDeleted_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userList)
		{
			V2TIMFriendshipListener __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This event carries plain strings, so the Java list is wrapped as IList<string>.
			IList<string> userList = Android.Runtime.JavaList<string>.FromJniHandle (native_userList, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBlackListDeleted (userList);
		}
#pragma warning restore 0169

		[Register ("onBlackListDeleted", "(Ljava/util/List;)V", "GetOnBlackListDeleted_Ljava_util_List_Handler")]
		public virtual unsafe void OnBlackListDeleted (IList<string> userList)
		{
			const string __id = "onBlackListDeleted.(Ljava/util/List;)V";
			// String lists convert the same way as object lists, and the local reference is
			// released in the finally block below.
			IntPtr native_userList = Android.Runtime.JavaList<string>.ToLocalJniHandle (userList);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_userList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userList);
				global::System.GC.KeepAlive (userList);
			}
		}

		/// <summary>
		/// Cached delegate for onFriendApplicationListAdded, whose list holds friend application
		/// objects.
		/// </summary>
		static Delegate cb_onFriendApplicationListAdded_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnFriendApplicationListAdded_Ljava_util_List_Handler ()
		{
			if (cb_onFriendApplicationListAdded_Ljava_util_List_ == null)
				cb_onFriendApplicationListAdded_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFriendApplicationListAdded_Ljava_util_List_);
			return cb_onFriendApplicationListAdded_Ljava_util_List_;
		}

		static void n_OnFriendApplicationListAdded_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationList)
		{
			V2TIMFriendshipListener __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list with V2TIMFriendApplication as its element type, matching the
			// override's parameter.
			IList<Com.Tencent.Imsdk.V2.V2TIMFriendApplication> applicationList = Android.Runtime.JavaList<Com.Tencent.Imsdk.V2.V2TIMFriendApplication>.FromJniHandle (native_applicationList, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFriendApplicationListAdded (applicationList);
		}
#pragma warning restore 0169

		[Register ("onFriendApplicationListAdded", "(Ljava/util/List;)V", "GetOnFriendApplicationListAdded_Ljava_util_List_Handler")]
		public virtual unsafe void OnFriendApplicationListAdded (IList<Com.Tencent.Imsdk.V2.V2TIMFriendApplication> applicationList)
		{
			const string __id = "onFriendApplicationListAdded.(Ljava/util/List;)V";
			// Creates the local reference that the finally block releases.
			IntPtr native_applicationList = Android.Runtime.JavaList<Com.Tencent.Imsdk.V2.V2TIMFriendApplication>.ToLocalJniHandle (applicationList);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_applicationList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationList);
				global::System.GC.KeepAlive (applicationList);
			}
		}

		/// <summary>
		/// Cached delegate for onFriendApplicationListDeleted, whose argument is a list of user ID
		/// strings.
		/// </summary>
		static Delegate cb_onFriendApplicationListDeleted_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnFriendApplicationListDeleted_Ljava_util_List_Handler ()
		{
			if (cb_onFriendApplicationListDeleted_Ljava_util_List_ == null)
				cb_onFriendApplicationListDeleted_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFriendApplicationListDeleted_Ljava_util_List_);
			return cb_onFriendApplicationListDeleted_Ljava_util_List_;
		}

		static void n_OnFriendApplicationListDeleted_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList)
		{
			V2TIMFriendshipListener __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<string> userIDList = Android.Runtime.JavaList<string>.FromJniHandle (native_userIDList, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFriendApplicationListDeleted (userIDList);
		}
#pragma warning restore 0169

		[Register ("onFriendApplicationListDeleted", "(Ljava/util/List;)V", "GetOnFriendApplicationListDeleted_Ljava_util_List_Handler")]
		public virtual unsafe void OnFriendApplicationListDeleted (IList<string> userIDList)
		{
			const string __id = "onFriendApplicationListDeleted.(Ljava/util/List;)V";
			// The list must stay reachable and its reference valid until InvokeVirtualVoidMethod
			// returns; the finally block handles both.
			IntPtr native_userIDList = Android.Runtime.JavaList<string>.ToLocalJniHandle (userIDList);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_userIDList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userIDList);
				global::System.GC.KeepAlive (userIDList);
			}
		}

		/// <summary>
		/// Cached delegate for the only callback here with no arguments.
		/// </summary>
		static Delegate cb_onFriendApplicationListRead;
#pragma warning disable 0169
		static Delegate GetOnFriendApplicationListReadHandler ()
		{
			if (cb_onFriendApplicationListRead == null)
				cb_onFriendApplicationListRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFriendApplicationListRead);
			return cb_onFriendApplicationListRead;
		}

		/// <summary>
		/// Nothing to unwrap besides the Java this, since the Java method has no parameters.
		/// </summary>
		static void n_OnFriendApplicationListRead (IntPtr jnienv, IntPtr native__this)
		{
			V2TIMFriendshipListener __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFriendApplicationListRead ();
		}
#pragma warning restore 0169

		[Register ("onFriendApplicationListRead", "()V", "GetOnFriendApplicationListReadHandler")]
		public virtual unsafe void OnFriendApplicationListRead ()
		{
			const string __id = "onFriendApplicationListRead.()V";
			// With no arguments there is no argument buffer and nothing to release, so null is
			// passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onFriendInfoChanged, which uses the same list type as
		/// onBlackListAdd.
		/// </summary>
		static Delegate cb_onFriendInfoChanged_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnFriendInfoChanged_Ljava_util_List_Handler ()
		{
			if (cb_onFriendInfoChanged_Ljava_util_List_ == null)
				cb_onFriendInfoChanged_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFriendInfoChanged_Ljava_util_List_);
			return cb_onFriendInfoChanged_Ljava_util_List_;
		}

		static void n_OnFriendInfoChanged_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_infoList)
		{
			V2TIMFriendshipListener __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo> infoList = Android.Runtime.JavaList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo>.FromJniHandle (native_infoList, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFriendInfoChanged (infoList);
		}
#pragma warning restore 0169

		[Register ("onFriendInfoChanged", "(Ljava/util/List;)V", "GetOnFriendInfoChanged_Ljava_util_List_Handler")]
		public virtual unsafe void OnFriendInfoChanged (IList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo> infoList)
		{
			const string __id = "onFriendInfoChanged.(Ljava/util/List;)V";
			// The local reference created here is freed in the finally block below, whether or not
			// the Java call succeeds.
			IntPtr native_infoList = Android.Runtime.JavaList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo>.ToLocalJniHandle (infoList);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_infoList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_infoList);
				global::System.GC.KeepAlive (infoList);
			}
		}

		/// <summary>
		/// Cached delegate for onFriendListAdded, whose parameter is named users but holds friend
		/// info objects.
		/// </summary>
		static Delegate cb_onFriendListAdded_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnFriendListAdded_Ljava_util_List_Handler ()
		{
			if (cb_onFriendListAdded_Ljava_util_List_ == null)
				cb_onFriendListAdded_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFriendListAdded_Ljava_util_List_);
			return cb_onFriendListAdded_Ljava_util_List_;
		}

		static void n_OnFriendListAdded_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_users)
		{
			V2TIMFriendshipListener __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming list without taking over the Java caller's reference.
			IList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo> users = Android.Runtime.JavaList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo>.FromJniHandle (native_users, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFriendListAdded (users);
		}
#pragma warning restore 0169

		[Register ("onFriendListAdded", "(Ljava/util/List;)V", "GetOnFriendListAdded_Ljava_util_List_Handler")]
		public virtual unsafe void OnFriendListAdded (IList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo> users)
		{
			const string __id = "onFriendListAdded.(Ljava/util/List;)V";
			IntPtr native_users = Android.Runtime.JavaList<Com.Tencent.Imsdk.V2.V2TIMFriendInfo>.ToLocalJniHandle (users);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_users);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_users);
				global::System.GC.KeepAlive (users);
			}
		}

		/// <summary>
		/// Cached delegate for onFriendListDeleted, the last callback, which carries user ID
		/// strings.
		/// </summary>
		static Delegate cb_onFriendListDeleted_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnFriendListDeleted_Ljava_util_List_Handler ()
		{
			if (cb_onFriendListDeleted_Ljava_util_List_ == null)
				cb_onFriendListDeleted_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFriendListDeleted_Ljava_util_List_);
			return cb_onFriendListDeleted_Ljava_util_List_;
		}

		static void n_OnFriendListDeleted_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userList)
		{
			V2TIMFriendshipListener __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<string> userList = Android.Runtime.JavaList<string>.FromJniHandle (native_userList, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFriendListDeleted (userList);
		}
#pragma warning restore 0169

		[Register ("onFriendListDeleted", "(Ljava/util/List;)V", "GetOnFriendListDeleted_Ljava_util_List_Handler")]
		public virtual unsafe void OnFriendListDeleted (IList<string> userList)
		{
			const string __id = "onFriendListDeleted.(Ljava/util/List;)V";
			// Converts the string list to a local JNI reference for the duration of the call only.
			IntPtr native_userList = Android.Runtime.JavaList<string>.ToLocalJniHandle (userList);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_userList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userList);
				global::System.GC.KeepAlive (userList);
			}
		}
	}

	/// <summary>
	/// Concrete subclass registered under the same Java class, so that a Java instance can be
	/// represented by a managed object even though the listener type is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMFriendshipListener", DoNotGenerateAcw=true)]
	internal class V2TIMFriendshipListenerInvoker : V2TIMFriendshipListener {

		/// <summary>
		/// A separate table keyed to the invoker type, so ThresholdType reports
		/// V2TIMFriendshipListenerInvoker while the Java class stays the same.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMFriendshipListener", typeof (V2TIMFriendshipListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing handle; it never creates a Java object, unlike the public
		/// constructor of the base class.
		/// </summary>
		public V2TIMFriendshipListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}

}
