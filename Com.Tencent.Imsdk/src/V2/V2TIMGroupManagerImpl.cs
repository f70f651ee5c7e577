/*
 * Exposes a Java group-management class to C# as a subclass of V2TIMGroupManager and forwards each
 * operation across JNI in both directions. A call from C# goes through an override. The override
 * turns its arguments into JNI handles and packs them into a stack-allocated argument array. It
 * then invokes the Java method named by its signature string through the shared _members table,
 * and releases the local references it made in a finally block. A call from Java reaches a static
 * n_ method, found through the handler named in that method's Register attribute. The n_ method
 * rebuilds managed values from the raw handles and calls the same override on the managed peer.
 * Every operation returns void and reports its outcome only through the callback object it is
 * given.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Tencent.Imsdk.V2 {
	/// <summary>
	/// Binds this type to the Java class of the same path. DoNotGenerateAcw=true means no Java-side
	/// wrapper class is produced for this type itself, because the Java class already exists.
	/// </summary>
	[Register ("com/tencent/imsdk/v2/V2TIMGroupManagerImpl", DoNotGenerateAcw=true)]
	public class V2TIMGroupManagerImpl : global::Com.Tencent.Imsdk.V2.V2TIMGroupManager {
		/// <summary>
		/// This is the one member table for the type. Every override passes its __id string to this
		/// table, which looks up and caches the Java method ID. Every class_ref and Threshold
		/// property also reads from it, so all calls share one resolved Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupManagerImpl", typeof (V2TIMGroupManagerImpl));

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from _members. It is internal so that
		/// other binding code in the assembly can use the class reference without resolving it
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's own table, rather than the base class's table, makes
		/// instance-method lookups on this object resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that marks where this binding's own members are declared. The
		/// runtime compares it with the object's actual class when it decides between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. A peer whose runtime type differs from this type
		/// is a managed subclass and is treated as such when calls are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance. transfer says whether this
		/// wrapper takes ownership of javaReference or must leave it to its current owner.
		/// </summary>
		protected V2TIMGroupManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the marshaling delegate for acceptGroupApplication. It stays null until Java first
		/// needs to call a managed override of that method, and after that the one instance is
		/// reused.
		/// </summary>
		static Delegate cb_acceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler by the name given as the third argument of the Register
		/// attribute on AcceptGroupApplication. It calls the handler when it registers native
		/// methods for a managed subclass, and the delegate it returns is what Java actually calls.
		/// </summary>
		static Delegate GetAcceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// JNINativeWrapper.CreateDelegate adds the runtime's exception handling around
			// n_AcceptGroupApplication..., so a managed exception thrown during the callback is
			// dealt with before control returns to Java.
			if (cb_acceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_acceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AcceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_acceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Entry point used when Java calls acceptGroupApplication on an object whose managed peer
		/// overrides it. The receiver, application, reason and callback arrive as raw JNI handles
		/// in the Java parameter order.
		/// </summary>
		static void n_AcceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native_reason, IntPtr native__callback)
		{
			// DoNotTransfer is used because these handles are local references owned by the
			// incoming JNI call frame, so the wrappers obtained here must not delete them.
			// GetObject returns the managed peer already tied to native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var application = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (native_application, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. A zero handle, meaning a Java null,
			// gives a null reason.
			string reason = Android.Runtime.JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed subclass's override runs. If that override
			// calls base, the request goes back to Java as described below.
			__this.AcceptGroupApplication (application, reason, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name, the JNI signature and the handler name must agree with __id and with
		/// GetAcceptGroupApplication...Handler. If any of them is out of step, the method cannot be
		/// found or the subclass override cannot be registered.
		/// </summary>
		[Register ("acceptGroupApplication", "(Lcom/tencent/imsdk/v2/V2TIMGroupApplication;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetAcceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void AcceptGroupApplication (global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication application, string reason, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// The key has the form name.signature and is what _members uses to find the Java
			// method. The signature must match the Java declaration exactly, including the V
			// return, or the lookup fails at call time.
			const string __id = "acceptGroupApplication.(Lcom/tencent/imsdk/v2/V2TIMGroupApplication;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// Creates a new local reference to a Java copy of reason before the try block, so the
			// finally block only deletes what was actually created. A null reason becomes a zero
			// handle, which Java sees as null.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				// One slot per Java parameter, in signature order. The array lives only on this
				// call's stack and needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed object is passed as IntPtr.Zero, which Java sees as null. A
				// non-null object must be a Java.Lang.Object, because the cast throws
				// InvalidCastException otherwise. Its existing Handle is passed without creating a
				// new reference, so there is nothing to delete for it.
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_reason);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Dispatches virtually when this object is exactly this binding type. When it is a
				// managed subclass, the call is made non-virtually against this Java class, so a
				// subclass override that calls base reaches the Java code instead of looping back
				// into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference made for reason is
				// released. Local references accumulate until freed or until the native frame
				// returns.
				JNIEnv.DeleteLocalRef (native_reason);
				// Only raw handles were given to Java, so nothing else keeps these wrappers
				// reachable after their Handle was read. KeepAlive holds them until the Java call
				// has returned.
				GC.KeepAlive (application);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for createGroup, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_createGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in CreateGroup's Register attribute. It returns the
		/// same delegate on every later request.
		/// </summary>
		static Delegate GetCreateGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_createGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_createGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CreateGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_createGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// The Java-to-managed path for createGroup. Besides the group info and the callback, it
		/// receives a java.util.List of member entries as a raw handle.
		/// </summary>
		static void n_CreateGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native_memberList, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// JavaList<V2TIMCreateGroupMemberInfo>.FromJniHandle presents the Java list to the
			// override as an IList. DoNotTransfer leaves the caller's local reference alone.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo> memberList = Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo>.FromJniHandle (native_memberList, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The override receives exactly what Java passed, including any nulls, in the same
			// parameter order.
			__this.CreateGroup (info, memberList, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is one of the overrides whose signature includes java/util/List. The managed
		/// parameter is an IList, so the list conversion in the body is required before the call
		/// can be made.
		/// </summary>
		[Register ("createGroup", "(Lcom/tencent/imsdk/v2/V2TIMGroupInfo;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void CreateGroup (global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo info, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo> memberList, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// Must match the JNI signature in the Register attribute above character for
			// character.
			const string __id = "createGroup.(Lcom/tencent/imsdk/v2/V2TIMGroupInfo;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// Converts memberList into a Java list and returns a new local reference, which the
			// finally block deletes. It is created before the try block, so a failure during
			// conversion leaves nothing to free.
			IntPtr native_memberList = Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo>.ToLocalJniHandle (memberList);
			try {
				// Three slots: info in slot 0, the converted list in slot 1 and callback in slot
				// 2, matching the parameter order in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// info is passed by its existing handle, so its wrapper must stay alive until the
				// call ends. The KeepAlive in the finally block below does that.
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				__args [1] = new JniArgumentValue (native_memberList);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Arguments are read from __args during this call only, so the stack array is
				// valid for its whole use.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the list reference made by ToLocalJniHandle, whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_memberList);
				GC.KeepAlive (info);
				// memberList is kept alive as well, since its conversion may depend on the managed
				// object staying reachable while Java runs.
				GC.KeepAlive (memberList);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for deleteGroupAttributes, filled the first time its handler is
		/// requested.
		/// </summary>
		static Delegate cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in DeleteGroupAttributes's Register attribute when a
		/// managed subclass is registered.
		/// </summary>
		static Delegate GetDeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives the group ID string, a java.util.List of keys and the callback as raw handles,
		/// and forwards them to the managed override.
		/// </summary>
		static void n_DeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_keys, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string arrives as a zero handle and becomes a null groupID.
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Presents the Java key list as IList<string> without taking ownership of the incoming
			// local reference.
			global::System.Collections.Generic.IList<string> keys = Android.Runtime.JavaList<string>.FromJniHandle (native_keys, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.DeleteGroupAttributes (groupID, keys, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java side takes a List of String keys. The managed override takes
		/// IList&lt;string&gt;, and the body converts it before the call.
		/// </summary>
		[Register ("deleteGroupAttributes", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DeleteGroupAttributes (string groupID, global::System.Collections.Generic.IList<string> keys, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "deleteGroupAttributes.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// Both conversions happen before the try block, in parameter order: first the group ID
			// string, then the key list.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			IntPtr native_keys = Android.Runtime.JavaList<string>.ToLocalJniHandle (keys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Local references go straight into the argument slots in the same order as the
				// Java signature: String, then List, then callback.
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_keys);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The Java method runs synchronously here, and its outcome is reported later
				// through callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are deleted once the call returns or throws. The order of
				// deletion does not matter.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_keys);
				// groupID needs no KeepAlive, because the Java string is a separate object built
				// from its characters. keys and callback are kept alive in case their handles came
				// from wrappers.
				GC.KeepAlive (keys);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupApplicationList, which has only a callback parameter.
		/// </summary>
		static Delegate cb_getGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in GetGroupApplicationList's Register attribute.
		/// </summary>
		static Delegate GetGetGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// This method has only a callback parameter, so its delegate type differs from the
			// three-reference methods above.
			if (cb_getGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Receives just the receiver and the callback handle, and forwards the callback to the
		/// managed override.
		/// </summary>
		static void n_GetGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupApplicationList (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The only argument is the value callback through which the result is delivered.
		/// </summary>
		[Register ("getGroupApplicationList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetGroupApplicationList (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// Must match the single-parameter Java signature exactly.
			const string __id = "getGroupApplicationList.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// There is no local reference to free here. The try/finally exists only so that
			// callback stays reachable until Java returns.
			try {
				// A one-slot array, because the Java method takes only the callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A callback implementation must derive from Java.Lang.Object, or the cast throws
				// before any Java code runs. A null callback reaches Java as null.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupAttributes, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in GetGroupAttributes's Register attribute.
		/// </summary>
		static Delegate GetGetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Same parameter shape as the delete path, but it hands a value callback to the managed
		/// override.
		/// </summary>
		static void n_GetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_keys, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming key list for the override without deleting the caller's
			// reference.
			global::System.Collections.Generic.IList<string> keys = Android.Runtime.JavaList<string>.FromJniHandle (native_keys, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupAttributes (groupID, keys, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same String and List arguments as DeleteGroupAttributes, but the callback type
		/// is the value callback, which delivers a result.
		/// </summary>
		[Register ("getGroupAttributes", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetGroupAttributes (string groupID, global::System.Collections.Generic.IList<string> keys, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// Differs from the delete key only in the method name and the callback type, and both
			// are needed to identify the method.
			const string __id = "getGroupAttributes.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// The key list is converted into a new Java list reference, which the finally block
			// deletes after the call.
			IntPtr native_keys = Android.Runtime.JavaList<string>.ToLocalJniHandle (keys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_keys);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The same dispatch rule as the other overrides applies. Virtual dispatch is used
				// for this exact type, and a non-virtual call to the Java method is used from a
				// managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the two local references created above, in the finally block so that a
				// Java exception cannot leave them behind.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_keys);
				GC.KeepAlive (keys);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupMemberList, whose Java signature mixes a string, an int and a
		/// long.
		/// </summary>
		static Delegate cb_getGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in GetGroupMemberList's Register attribute.
		/// </summary>
		static Delegate GetGetGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// The delegate type reflects that two of the Java parameters are primitives, which
			// arrive as values rather than handles.
			if (cb_getGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJL_V) n_GetGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		static void n_GetGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, int filter, long nextSeq, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The primitives are forwarded unchanged. Only the string and the callback needed
			// rebuilding from handles.
			__this.GetGroupMemberList (groupID, filter, nextSeq, callback);
		}
#pragma warning restore 0169

		[Register ("getGroupMemberList", "(Ljava/lang/String;IJLcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetGroupMemberList (string groupID, int filter, long nextSeq, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			const string __id = "getGroupMemberList.(Ljava/lang/String;IJLcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// Only groupID needs a new local reference, because the primitives and the callback
			// handle do not.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				// Four slots: the group ID, filter, nextSeq and the callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (filter);
				// nextSeq is a long, so the 64-bit overload is chosen, matching J. If a narrower
				// value were passed here, it would not match the signature's slot type.
				__args [2] = new JniArgumentValue (nextSeq);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string reference is deleted. The primitives were copied by value into
				// the slots.
				JNIEnv.DeleteLocalRef (native_groupID);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupMembersInfo, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in GetGroupMembersInfo's Register attribute.
		/// </summary>
		static Delegate GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Receives a group ID and a java.util.List of member ID strings, and forwards both with
		/// the callback to the managed override.
		/// </summary>
		static void n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_memberList, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// The member IDs are presented to the override as IList<string>.
			global::System.Collections.Generic.IList<string> memberList = Android.Runtime.JavaList<string>.FromJniHandle (native_memberList, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembersInfo (groupID, memberList, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The member list holds plain string IDs, unlike CreateGroup's list of member-info
		/// objects.
		/// </summary>
		[Register ("getGroupMembersInfo", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetGroupMembersInfo (string groupID, global::System.Collections.Generic.IList<string> memberList, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			const string __id = "getGroupMembersInfo.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Converts the ID list into a Java list, which is a new local reference freed in the
			// finally block.
			IntPtr native_memberList = Android.Runtime.JavaList<string>.ToLocalJniHandle (memberList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_memberList);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Slot order is group ID, member list, callback, as declared in __id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Both references created by this method are released here.
				JNIEnv.DeleteLocalRef (native_memberList);
				GC.KeepAlive (memberList);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupsInfo, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_getGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in GetGroupsInfo's Register attribute.
		/// </summary>
		static Delegate GetGetGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Receives only the list of group IDs and the callback.
		/// </summary>
		static void n_GetGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupIDList, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the incoming Java list of group IDs as IList<string>.
			global::System.Collections.Generic.IList<string> groupIDList = Android.Runtime.JavaList<string>.FromJniHandle (native_groupIDList, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupsInfo (groupIDList, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// This override has no group ID string and only two Java parameters: the ID list and the
		/// callback.
		/// </summary>
		[Register ("getGroupsInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetGroupsInfo (global::System.Collections.Generic.IList<string> groupIDList, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			const string __id = "getGroupsInfo.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// This is the only local reference this method creates, and it is deleted in the
			// finally block.
			IntPtr native_groupIDList = Android.Runtime.JavaList<string>.ToLocalJniHandle (groupIDList);
			try {
				// Two slots, matching the two parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupIDList);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The list reference is freed even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_groupIDList);
				GC.KeepAlive (groupIDList);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getJoinedGroupList, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_getJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in GetJoinedGroupList's Register attribute.
		/// </summary>
		static Delegate GetGetJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Forwards the single callback handle to the managed override.
		/// </summary>
		static void n_GetJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetJoinedGroupList (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as GetGroupApplicationList: one value callback and no other input.
		/// </summary>
		[Register ("getJoinedGroupList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetJoinedGroupList (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			const string __id = "getJoinedGroupList.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// There is nothing to free, so the finally block only keeps the callback alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The result is delivered later through the callback, never through a return
				// value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getV1GroupPendencyList, filled the first time its handler is
		/// requested.
		/// </summary>
		static Delegate cb_getV1GroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_v2_V2TIMGroupApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in GetV1GroupPendencyList's Register attribute.
		/// </summary>
		static Delegate GetGetV1GroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_v2_V2TIMGroupApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getV1GroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_v2_V2TIMGroupApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getV1GroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_v2_V2TIMGroupApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetV1GroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_v2_V2TIMGroupApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getV1GroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_v2_V2TIMGroupApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Parameter names here differ from the other callbacks (v2Callback rather than
		/// __callback), but the role is the same: the receiver and three object handles in
		/// signature order.
		/// </summary>
		static void n_GetV1GroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_v2_V2TIMGroupApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_getParam, IntPtr native_v2TIMGroupApplicationResult, IntPtr native_v2Callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first argument is a type from the Ext.Group namespace rather than V2. It is
			// still wrapped with DoNotTransfer like the others.
			var getParam = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam> (native_getParam, JniHandleOwnership.DoNotTransfer);
			var v2TIMGroupApplicationResult = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplicationResult> (native_v2TIMGroupApplicationResult, JniHandleOwnership.DoNotTransfer);
			var v2Callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_v2Callback, JniHandleOwnership.DoNotTransfer);
			// Forwards all three objects, unchanged, to the virtual method below.
			__this.GetV1GroupPendencyList (getParam, v2TIMGroupApplicationResult, v2Callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared virtual rather than override, so it adds a new overridable member instead of
		/// implementing one from V2TIMGroupManager. A subclass can still replace it, and Java
		/// reaches that override through the handler.
		/// </summary>
		[Register ("getV1GroupPendencyList", "(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;Lcom/tencent/imsdk/v2/V2TIMGroupApplicationResult;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetV1GroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_v2_V2TIMGroupApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public virtual unsafe void GetV1GroupPendencyList (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam getParam, global::Com.Tencent.Imsdk.V2.V2TIMGroupApplicationResult v2TIMGroupApplicationResult, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback v2Callback)
		{
			// The signature names the Ext.Group parameter type first, then the application result,
			// then the value callback.
			const string __id = "getV1GroupPendencyList.(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;Lcom/tencent/imsdk/v2/V2TIMGroupApplicationResult;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// All three arguments are existing Java objects passed by handle. No local references
			// are created, and the finally block only keeps the wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each null argument becomes IntPtr.Zero independently, so Java may receive any
				// mix of nulls.
				__args [0] = new JniArgumentValue ((getParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) getParam).Handle);
				__args [1] = new JniArgumentValue ((v2TIMGroupApplicationResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v2TIMGroupApplicationResult).Handle);
				__args [2] = new JniArgumentValue ((v2Callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v2Callback).Handle);
				// Dispatch follows the same rule as the overrides, even though this method is only
				// virtual.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three wrappers are held until the Java call returns, because Java received
				// only their raw handles.
				GC.KeepAlive (getParam);
				GC.KeepAlive (v2TIMGroupApplicationResult);
				GC.KeepAlive (v2Callback);
			}
		}

		/// <summary>
		/// Delegate cache for initGroupAttributes, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_initGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in InitGroupAttributes's Register attribute.
		/// </summary>
		static Delegate GetInitGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_initGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_initGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InitGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_initGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives the group ID, a Java map of attributes and the callback.
		/// </summary>
		static void n_InitGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_attributes, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<string, string>.FromJniHandle presents the Java map to the override
			// as IDictionary<string, string>.
			global::System.Collections.Generic.IDictionary<string, string> attributes = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_attributes, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.InitGroupAttributes (groupID, attributes, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java parameter is declared as java.util.HashMap, not a general Map. The managed side
		/// still takes any IDictionary&lt;string, string&gt; and converts it in the body.
		/// </summary>
		[Register ("initGroupAttributes", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetInitGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void InitGroupAttributes (string groupID, global::System.Collections.Generic.IDictionary<string, string> attributes, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "initGroupAttributes.(Ljava/lang/String;Ljava/util/HashMap;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Converts attributes into a Java map and returns a new local reference, which the
			// finally block deletes.
			IntPtr native_attributes = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// The map is passed in slot 1, between the group ID and the callback, as in the
				// signature.
				__args [1] = new JniArgumentValue (native_attributes);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Frees the map reference created by ToLocalJniHandle.
				JNIEnv.DeleteLocalRef (native_attributes);
				GC.KeepAlive (attributes);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for inviteUserToGroup, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_inviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in InviteUserToGroup's Register attribute.
		/// </summary>
		static Delegate GetInviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_inviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_inviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_inviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Receives a group ID, a Java list of user ID strings and a value callback.
		/// </summary>
		static void n_InviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_userList, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// The user IDs are presented as IList<string> without taking ownership of the incoming
			// reference.
			global::System.Collections.Generic.IList<string> userList = Android.Runtime.JavaList<string>.FromJniHandle (native_userList, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.InviteUserToGroup (groupID, userList, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The same String, List and value-callback shape as GetGroupMembersInfo, targeting a
		/// different Java method.
		/// </summary>
		[Register ("inviteUserToGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetInviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void InviteUserToGroup (string groupID, global::System.Collections.Generic.IList<string> userList, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			const string __id = "inviteUserToGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// The user list conversion yields a new local reference, released in the finally
			// block.
			IntPtr native_userList = Android.Runtime.JavaList<string>.ToLocalJniHandle (userList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_userList);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The outcome of the invitation reaches the caller only through callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Releases the converted list together with the group ID string.
				JNIEnv.DeleteLocalRef (native_userList);
				GC.KeepAlive (userList);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for kickGroupMember, which takes four reference parameters.
		/// </summary>
		static Delegate cb_kickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in KickGroupMember's Register attribute.
		/// </summary>
		static Delegate GetKickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// The delegate type differs from the three-reference methods because this method has
			// one more reference parameter.
			if (cb_kickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_kickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_KickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_kickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Receives the group ID, the member ID list, a reason string and the callback, and
		/// forwards all four.
		/// </summary>
		static void n_KickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_memberList, IntPtr native_reason, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> memberList = Android.Runtime.JavaList<string>.FromJniHandle (native_memberList, JniHandleOwnership.DoNotTransfer);
			// A null reason handle gives a null string, the same as for the group ID.
			string reason = Android.Runtime.JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.KickGroupMember (groupID, memberList, reason, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the only override here that converts two strings and a list, so it creates three
		/// local references in one call.
		/// </summary>
		[Register ("kickGroupMember", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetKickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void KickGroupMember (string groupID, global::System.Collections.Generic.IList<string> memberList, string reason, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			const string __id = "kickGroupMember.(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// The three conversions run in parameter order before the try block.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			IntPtr native_memberList = Android.Runtime.JavaList<string>.ToLocalJniHandle (memberList);
			// The reason gets its own Java string, independent of the group ID.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				// Four slots, in the order group ID, member list, reason, callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_memberList);
				__args [2] = new JniArgumentValue (native_reason);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the three local references is deleted, whether or not the Java call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_memberList);
				JNIEnv.DeleteLocalRef (native_reason);
				// The strings need no KeepAlive because their Java copies stand alone. The list
				// and the callback are held until Java returns.
				GC.KeepAlive (memberList);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for muteGroupMember, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_muteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in MuteGroupMember's Register attribute.
		/// </summary>
		static Delegate GetMuteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_muteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_muteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_MuteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_muteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// seconds arrives as a plain int between the two string handles and the callback handle.
		/// </summary>
		static void n_MuteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_userID, int seconds, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			string userID = Android.Runtime.JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Forwards seconds unchanged. Any range check on it would have to happen in the
			// override or in the Java method.
			__this.MuteGroupMember (groupID, userID, seconds, callback);
		}
#pragma warning restore 0169

		[Register ("muteGroupMember", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetMuteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void MuteGroupMember (string groupID, string userID, int seconds, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "muteGroupMember.(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Both string conversions happen before the try block, so each has a matching delete
			// in the finally block.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_userID);
				// seconds is stored as a JNI int. Negative and zero values are passed through as
				// they are.
				__args [2] = new JniArgumentValue (seconds);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Releases the user ID string reference along with the group ID.
				JNIEnv.DeleteLocalRef (native_userID);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for refuseGroupApplication, filled the first time its handler is
		/// requested.
		/// </summary>
		static Delegate cb_refuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in RefuseGroupApplication's Register attribute.
		/// </summary>
		static Delegate GetRefuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_refuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_refuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RefuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_refuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// The counterpart of the accept entry point: an application object, a reason and a
		/// callback, in the same order.
		/// </summary>
		static void n_RefuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native_reason, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var application = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (native_application, JniHandleOwnership.DoNotTransfer);
			string reason = Android.Runtime.JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed override, which by default sends the call back to Java.
			__this.RefuseGroupApplication (application, reason, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same parameters and signature shape as AcceptGroupApplication, targeting the refuse
		/// method.
		/// </summary>
		[Register ("refuseGroupApplication", "(Lcom/tencent/imsdk/v2/V2TIMGroupApplication;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetRefuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void RefuseGroupApplication (global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication application, string reason, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "refuseGroupApplication.(Lcom/tencent/imsdk/v2/V2TIMGroupApplication;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// Only the reason needs a new local reference. The application is passed by its
			// existing handle.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null application reaches Java as null, and this code does not check it.
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_reason);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the reason string reference, then keeps the two object wrappers alive
				// through the call.
				JNIEnv.DeleteLocalRef (native_reason);
				GC.KeepAlive (application);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for setGroupApplicationRead, filled the first time its handler is
		/// requested.
		/// </summary>
		static Delegate cb_setGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in SetGroupApplicationRead's Register attribute.
		/// </summary>
		static Delegate GetSetGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Forwards only the completion callback to the managed override.
		/// </summary>
		static void n_SetGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupApplicationRead (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The only input is the plain completion callback.
		/// </summary>
		[Register ("setGroupApplicationRead", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetGroupApplicationRead (global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "setGroupApplicationRead.(Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// There is nothing to convert or free. The try/finally only keeps callback reachable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The call returns once Java has started the request, and completion is signalled
				// later through the callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for setGroupAttributes, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_setGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in SetGroupAttributes's Register attribute.
		/// </summary>
		static Delegate GetSetGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Same inputs as the init path: the group ID, an attribute map and a completion callback.
		/// </summary>
		static void n_SetGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_attributes, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// The map is presented as IDictionary<string, string>, so the override sees string
			// keys and values.
			global::System.Collections.Generic.IDictionary<string, string> attributes = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_attributes, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupAttributes (groupID, attributes, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same HashMap-based signature as InitGroupAttributes, but a different Java method name,
		/// so the two must not share an __id.
		/// </summary>
		[Register ("setGroupAttributes", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetGroupAttributes (string groupID, global::System.Collections.Generic.IDictionary<string, string> attributes, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "setGroupAttributes.(Ljava/lang/String;Ljava/util/HashMap;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Builds a Java map from attributes as a new local reference, deleted in the finally
			// block.
			IntPtr native_attributes = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_attributes);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Slot order is group ID, map, callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Releases the map reference after the call, whether Java returned normally or
				// threw.
				JNIEnv.DeleteLocalRef (native_attributes);
				GC.KeepAlive (attributes);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for setGroupInfo, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_setGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in SetGroupInfo's Register attribute.
		/// </summary>
		static Delegate GetSetGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives a group info object and a callback, and forwards both.
		/// </summary>
		static void n_SetGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupInfo (info, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two object parameters and no strings or collections, so no local references are created.
		/// </summary>
		[Register ("setGroupInfo", "(Lcom/tencent/imsdk/v2/V2TIMGroupInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetGroupInfo (global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo info, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "setGroupInfo.(Lcom/tencent/imsdk/v2/V2TIMGroupInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// The try/finally exists only to keep info and callback alive until Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// info is passed by its existing handle. A null info becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until after the Java call.
				GC.KeepAlive (info);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for setGroupMemberInfo, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_setGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in SetGroupMemberInfo's Register attribute.
		/// </summary>
		static Delegate GetSetGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives the group ID, a full member-info object named profile and the callback.
		/// </summary>
		static void n_SetGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_profile, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// The profile handle is wrapped as V2TIMGroupMemberFullInfo without taking ownership.
			var profile = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (native_profile, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupMemberInfo (groupID, profile, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Combines one converted string with one object passed by handle.
		/// </summary>
		[Register ("setGroupMemberInfo", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetGroupMemberInfo (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo profile, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "setGroupMemberInfo.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// Only groupID is converted into a new local reference.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// profile is passed by its own handle and needs KeepAlive rather than a delete.
				__args [1] = new JniArgumentValue ((profile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) profile).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the group ID reference. profile and callback are kept alive below
				// instead.
				JNIEnv.DeleteLocalRef (native_groupID);
				GC.KeepAlive (profile);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for setGroupMemberRole, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_setGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in SetGroupMemberRole's Register attribute.
		/// </summary>
		static Delegate GetSetGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_SetGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// role arrives as a plain int between the two string handles and the callback handle.
		/// </summary>
		static void n_SetGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_userID, int role, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			string userID = Android.Runtime.JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// role is forwarded unchanged. This code does not check which values are valid.
			__this.SetGroupMemberRole (groupID, userID, role, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as MuteGroupMember: two strings, an int, then a callback.
		/// </summary>
		[Register ("setGroupMemberRole", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetGroupMemberRole (string groupID, string userID, int role, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "setGroupMemberRole.(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Two string references are created here, and both are released in the finally block.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_userID);
				__args [2] = new JniArgumentValue (role);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Frees the user ID reference after the group ID reference.
				JNIEnv.DeleteLocalRef (native_userID);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for setReceiveMessageOpt, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_setReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in SetReceiveMessageOpt's Register attribute.
		/// </summary>
		static Delegate GetSetReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_SetReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// opt arrives as a plain int and needs no conversion.
		/// </summary>
		static void n_SetReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, int opt, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetReceiveMessageOpt (groupID, opt, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// A string, an int and a callback: three slots, with only the string needing a local
		/// reference.
		/// </summary>
		[Register ("setReceiveMessageOpt", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetReceiveMessageOpt (string groupID, int opt, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "setReceiveMessageOpt.(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// The single local reference this method creates, deleted in the finally block.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// opt is passed by value, and any int is forwarded without checks.
				__args [1] = new JniArgumentValue (opt);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the group ID reference and keeps callback alive until Java returns.
				JNIEnv.DeleteLocalRef (native_groupID);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for transferGroupOwner, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_transferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in TransferGroupOwner's Register attribute.
		/// </summary>
		static Delegate GetTransferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_transferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_transferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TransferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_transferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives two string handles, the group ID and the user ID, plus the callback.
		/// </summary>
		static void n_TransferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_userID, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			string userID = Android.Runtime.JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Forwards both strings and the callback to the managed override.
			__this.TransferGroupOwner (groupID, userID, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two strings and a completion callback, with no primitives or collections.
		/// </summary>
		[Register ("transferGroupOwner", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetTransferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void TransferGroupOwner (string groupID, string userID, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			const string __id = "transferGroupOwner.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// The user ID gets its own Java string. Both strings are created before the try block
			// so the finally block can delete each one.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_userID);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// As with every override here, the Java method's result reaches the caller only
				// through callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Frees the second string reference, the last JNI resource this method created.
				JNIEnv.DeleteLocalRef (native_userID);
				GC.KeepAlive (callback);
			}
		}

	}
}
