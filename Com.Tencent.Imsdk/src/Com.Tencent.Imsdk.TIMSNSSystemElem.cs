/*
 * Exposes the Java class com/tencent/imsdk/TIMSNSSystemElem to .NET as read-only properties. Each
 * property calls the matching Java getter through JNI and converts the result: returned
 * java.util.List references are wrapped as JavaList objects, and longs and ints are read directly.
 * In the reverse direction, each n_ method is a callback Java reaches when a managed subclass
 * overrides a getter. It finds the managed peer for the Java object, reads the property and turns
 * the value back into a JNI value. The Get…Handler methods build and cache those callbacks, and
 * every member goes through the shared static _members table bound to the Java class name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMSNSSystemElem", DoNotGenerateAcw=true)]
	public class TIMSNSSystemElem : global::Com.Tencent.Imsdk.TIMElem {

		/// <summary>
		/// Hides the inherited class_ref so code naming this type gets the JNI class handle held by
		/// this type's own _members rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes every InstanceMethods call below resolve method IDs
		/// against this Java class, not the parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
		/// this binding level stands for, so it can compare them with the object's actual type when
		/// dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating one; transfer says whether
		/// this peer takes over that reference or leaves it with the caller.
		/// </summary>
		protected TIMSNSSystemElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/constructor[@name='TIMSNSSystemElem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TIMSNSSystemElem ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given IntPtr.Zero, so Handle is normally unset here. If a Java object is
			// already attached, as when Java created the instance and the runtime is building its
			// peer, a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than a fixed type lets a managed subclass get its own Java
			// counterpart, built with the no-argument constructor signature ()V.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives this peer ownership of the new local reference, so it keeps a
			// lasting reference once the current JNI frame ends.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle has bound the handle, so a callback
			// raised during construction can map back to this managed object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the callback delegate Java invokes when a managed subclass overrides
		/// getAddBlacklistUserList; it is filled on first request.
		/// </summary>
		static Delegate cb_getAddBlacklistUserList;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetAddBlacklistUserList with JNINativeWrapper.CreateDelegate and returns
		/// the cached delegate on later requests; the method is reached by the name given in the
		/// Register attribute on the property.
		/// </summary>
		static Delegate GetGetAddBlacklistUserListHandler ()
		{
			if (cb_getAddBlacklistUserList == null)
				cb_getAddBlacklistUserList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddBlacklistUserList);
			return cb_getAddBlacklistUserList;
		}

		/// <summary>
		/// native__this is looked up with DoNotTransfer because that reference belongs to the JNI
		/// call and the peer must not release it.
		/// </summary>
		static IntPtr n_GetAddBlacklistUserList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList is handed back to Java as a local java.util.List reference, the
			// form a JNI object return requires.
			return JavaList<string>.ToLocalJniHandle (__this.AddBlacklistUserList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for a managed override of getChangeInfoList.
		/// </summary>
		static Delegate cb_getChangeInfoList;
#pragma warning disable 0169
		static Delegate GetGetChangeInfoListHandler ()
		{
			if (cb_getChangeInfoList == null)
				cb_getChangeInfoList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChangeInfoList);
			return cb_getChangeInfoList;
		}

		static IntPtr n_GetChangeInfoList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The elements are TIMSNSChangeInfo peers rather than strings, so each goes back to
			// Java as its Java object.
			return JavaList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo>.ToLocalJniHandle (__this.ChangeInfoList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for a managed override of getDelBlacklistUserList.
		/// </summary>
		static Delegate cb_getDelBlacklistUserList;
#pragma warning disable 0169
		static Delegate GetGetDelBlacklistUserListHandler ()
		{
			if (cb_getDelBlacklistUserList == null)
				cb_getDelBlacklistUserList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelBlacklistUserList);
			return cb_getDelBlacklistUserList;
		}

		static IntPtr n_GetDelBlacklistUserList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.DelBlacklistUserList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for a managed override of getDelFriendAddPendencyList.
		/// </summary>
		static Delegate cb_getDelFriendAddPendencyList;
#pragma warning disable 0169
		static Delegate GetGetDelFriendAddPendencyListHandler ()
		{
			if (cb_getDelFriendAddPendencyList == null)
				cb_getDelFriendAddPendencyList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelFriendAddPendencyList);
			return cb_getDelFriendAddPendencyList;
		}

		static IntPtr n_GetDelFriendAddPendencyList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.DelFriendAddPendencyList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for a managed override of getDelRequestAddFriendUserList.
		/// </summary>
		static Delegate cb_getDelRequestAddFriendUserList;
#pragma warning disable 0169
		static Delegate GetGetDelRequestAddFriendUserListHandler ()
		{
			if (cb_getDelRequestAddFriendUserList == null)
				cb_getDelRequestAddFriendUserList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelRequestAddFriendUserList);
			return cb_getDelRequestAddFriendUserList;
		}

		static IntPtr n_GetDelRequestAddFriendUserList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.DelRequestAddFriendUserList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for a managed override of getFriendAddPendencyList, whose elements are
		/// TIMFriendPendencyInfo peers.
		/// </summary>
		static Delegate cb_getFriendAddPendencyList;
#pragma warning disable 0169
		static Delegate GetGetFriendAddPendencyListHandler ()
		{
			if (cb_getFriendAddPendencyList == null)
				cb_getFriendAddPendencyList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFriendAddPendencyList);
			return cb_getFriendAddPendencyList;
		}

		static IntPtr n_GetFriendAddPendencyList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo>.ToLocalJniHandle (__this.FriendAddPendencyList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getPendencyReportTimestamp.
		/// </summary>
		static Delegate cb_getPendencyReportTimestamp;
#pragma warning disable 0169
		static Delegate GetGetPendencyReportTimestampHandler ()
		{
			// _JniMarshal_PP_J is the shape taking the env and object pointers and returning a
			// Java long (J), so this value needs no handle conversion.
			if (cb_getPendencyReportTimestamp == null)
				cb_getPendencyReportTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPendencyReportTimestamp);
			return cb_getPendencyReportTimestamp;
		}

		static long n_GetPendencyReportTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PendencyReportTimestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getRequestAddFriendUserList.
		/// </summary>
		static Delegate cb_getRequestAddFriendUserList;
#pragma warning disable 0169
		static Delegate GetGetRequestAddFriendUserListHandler ()
		{
			if (cb_getRequestAddFriendUserList == null)
				cb_getRequestAddFriendUserList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestAddFriendUserList);
			return cb_getRequestAddFriendUserList;
		}

		static IntPtr n_GetRequestAddFriendUserList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.RequestAddFriendUserList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getSubType.
		/// </summary>
		static Delegate cb_getSubType;
#pragma warning disable 0169
		static Delegate GetGetSubTypeHandler ()
		{
			// _JniMarshal_PP_I is the env-plus-object shape returning a Java int (I).
			if (cb_getSubType == null)
				cb_getSubType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSubType);
			return cb_getSubType;
		}

		static int n_GetSubType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSNSSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSNSSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getAddBlacklistUserList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> AddBlacklistUserList {
			// Binds this getter to the Java method and its ()Ljava/util/List; signature, and names
			// the handler Java uses to reach a managed override.
			[Register ("getAddBlacklistUserList", "()Ljava/util/List;", "GetGetAddBlacklistUserListHandler")]
			get {
				// The key joins the method name and JNI signature; _members uses it to find the
				// method ID.
				const string __id = "getAddBlacklistUserList.()Ljava/util/List;";
				// InvokeVirtualObjectMethod yields a local reference; FromJniHandle with
				// TransferLocalRef wraps it in a JavaList that owns that reference and is backed
				// by the Java list.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getChangeInfoList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo> ChangeInfoList {
			[Register ("getChangeInfoList", "()Ljava/util/List;", "GetGetChangeInfoListHandler")]
			get {
				const string __id = "getChangeInfoList.()Ljava/util/List;";
				// Items read from the wrapped list come back as TIMSNSChangeInfo peers.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getDelBlacklistUserList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> DelBlacklistUserList {
			[Register ("getDelBlacklistUserList", "()Ljava/util/List;", "GetGetDelBlacklistUserListHandler")]
			get {
				const string __id = "getDelBlacklistUserList.()Ljava/util/List;";
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getDelFriendAddPendencyList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> DelFriendAddPendencyList {
			[Register ("getDelFriendAddPendencyList", "()Ljava/util/List;", "GetGetDelFriendAddPendencyListHandler")]
			get {
				const string __id = "getDelFriendAddPendencyList.()Ljava/util/List;";
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getDelRequestAddFriendUserList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> DelRequestAddFriendUserList {
			[Register ("getDelRequestAddFriendUserList", "()Ljava/util/List;", "GetGetDelRequestAddFriendUserListHandler")]
			get {
				const string __id = "getDelRequestAddFriendUserList.()Ljava/util/List;";
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getFriendAddPendencyList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> FriendAddPendencyList {
			[Register ("getFriendAddPendencyList", "()Ljava/util/List;", "GetGetFriendAddPendencyListHandler")]
			get {
				const string __id = "getFriendAddPendencyList.()Ljava/util/List;";
				// Items read from the wrapped list come back as TIMFriendPendencyInfo peers.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getPendencyReportTimestamp' and count(parameter)=0]"
		public virtual unsafe long PendencyReportTimestamp {
			[Register ("getPendencyReportTimestamp", "()J", "GetGetPendencyReportTimestampHandler")]
			get {
				const string __id = "getPendencyReportTimestamp.()J";
				// The ()J signature means no arguments and a long result, so the value comes
				// straight back with no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getRequestAddFriendUserList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> RequestAddFriendUserList {
			[Register ("getRequestAddFriendUserList", "()Ljava/util/List;", "GetGetRequestAddFriendUserListHandler")]
			get {
				const string __id = "getRequestAddFriendUserList.()Ljava/util/List;";
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemElem']/method[@name='getSubType' and count(parameter)=0]"
		public virtual unsafe int SubType {
			[Register ("getSubType", "()I", "GetGetSubTypeHandler")]
			get {
				const string __id = "getSubType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The single JNI member table for this type; the class name must match the Java class
		/// exactly, or class and method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMSNSSystemElem", typeof (TIMSNSSystemElem));
	}
}
