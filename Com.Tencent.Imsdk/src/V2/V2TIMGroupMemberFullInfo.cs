/*
 * Extends the group-member peer with full member data: a string-to-bytes custom info map, a join
 * time, a mute-until time, an integer role, and public setters for name card and user ID. Each
 * property or method calls the Java method of the same name through this class's own _members
 * table. For managed overrides, each handler getter caches a delegate that turns JNI handles into
 * managed values, finds the peer and forwards the call. The constants carry the Java filter and
 * role values. Filter-all and undefined both equal 0, so a 0 cannot tell them apart.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupMemberFullInfo", DoNotGenerateAcw=true)]
	public class V2TIMGroupMemberFullInfo : global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo {

		/// <summary>
		/// Cached delegate for Java calls to getCustomInfo; it is built on the first handler
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getCustomInfo;
#pragma warning disable 0169
		static Delegate GetGetCustomInfoHandler ()
		{
			if (cb_getCustomInfo == null)
				cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomInfo);
			return cb_getCustomInfo;
		}

		static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed dictionary from CustomInfo into a local JNI
			// reference to a Java map, and that reference is returned to Java.
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setCustomInfo_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetCustomInfo_Ljava_util_Map_Handler ()
		{
			if (cb_setCustomInfo_Ljava_util_Map_ == null)
				cb_setCustomInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomInfo_Ljava_util_Map_);
			return cb_setCustomInfo_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed setter: the incoming map reference stays owned by Java (DoNotTransfer)
		/// and is wrapped as a managed dictionary before being assigned through the virtual
		/// CustomInfo setter.
		/// </summary>
		static void n_SetCustomInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customInfo)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, byte[]> customInfo = JavaDictionary<string, byte[]>.FromJniHandle (native_customInfo, JniHandleOwnership.DoNotTransfer);
			__this.CustomInfo = customInfo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/field[@name='V2TIM_GROUP_MEMBER_FILTER_ADMIN']"
		[Register ("V2TIM_GROUP_MEMBER_FILTER_ADMIN")]
		public const int V2timGroupMemberFilterAdmin = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/field[@name='V2TIM_GROUP_MEMBER_FILTER_ALL']"
		[Register ("V2TIM_GROUP_MEMBER_FILTER_ALL")]
		public const int V2timGroupMemberFilterAll = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/field[@name='V2TIM_GROUP_MEMBER_FILTER_COMMON']"
		[Register ("V2TIM_GROUP_MEMBER_FILTER_COMMON")]
		public const int V2timGroupMemberFilterCommon = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/field[@name='V2TIM_GROUP_MEMBER_FILTER_OWNER']"
		[Register ("V2TIM_GROUP_MEMBER_FILTER_OWNER")]
		public const int V2timGroupMemberFilterOwner = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/field[@name='V2TIM_GROUP_MEMBER_ROLE_ADMIN']"
		[Register ("V2TIM_GROUP_MEMBER_ROLE_ADMIN")]
		public const int V2timGroupMemberRoleAdmin = (int) 300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/field[@name='V2TIM_GROUP_MEMBER_ROLE_MEMBER']"
		[Register ("V2TIM_GROUP_MEMBER_ROLE_MEMBER")]
		public const int V2timGroupMemberRoleMember = (int) 200;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/field[@name='V2TIM_GROUP_MEMBER_ROLE_OWNER']"
		[Register ("V2TIM_GROUP_MEMBER_ROLE_OWNER")]
		public const int V2timGroupMemberRoleOwner = (int) 400;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/field[@name='V2TIM_GROUP_MEMBER_UNDEFINED']"
		[Register ("V2TIM_GROUP_MEMBER_UNDEFINED")]
		public const int V2timGroupMemberUndefined = (int) 0;

		/// <summary>
		/// Cached delegate for getJoinTime; it follows the same build-once pattern as the other cb_
		/// fields.
		/// </summary>
		static Delegate cb_getJoinTime;
#pragma warning disable 0169
		static Delegate GetGetJoinTimeHandler ()
		{
			if (cb_getJoinTime == null)
				cb_getJoinTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetJoinTime);
			return cb_getJoinTime;
		}

		/// <summary>
		/// A long crosses JNI as a plain value, so no reference handling is needed; the override's
		/// JoinTime is returned directly.
		/// </summary>
		static long n_GetJoinTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JoinTime;
		}
#pragma warning restore 0169

		static Delegate cb_getMuteUntil;
#pragma warning disable 0169
		static Delegate GetGetMuteUntilHandler ()
		{
			if (cb_getMuteUntil == null)
				cb_getMuteUntil = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMuteUntil);
			return cb_getMuteUntil;
		}

		static long n_GetMuteUntil (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MuteUntil;
		}
#pragma warning restore 0169

		static Delegate cb_getRole;
#pragma warning disable 0169
		static Delegate GetGetRoleHandler ()
		{
			if (cb_getRole == null)
				cb_getRole = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRole);
			return cb_getRole;
		}

		/// <summary>
		/// Returns the managed Role override to Java as an int; the role constants defined above
		/// are 200, 300 and 400, but no range is checked here.
		/// </summary>
		static int n_GetRole (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Role;
		}
#pragma warning restore 0169

		static Delegate cb_setNameCard_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNameCard_Ljava_lang_String_Handler ()
		{
			if (cb_setNameCard_Ljava_lang_String_ == null)
				cb_setNameCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNameCard_Ljava_lang_String_);
			return cb_setNameCard_Ljava_lang_String_;
		}

		static void n_SetNameCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nameCard)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string without taking ownership of its
			// reference, then passed to the virtual SetNameCard.
			string nameCard = JNIEnv.GetString (native_nameCard, JniHandleOwnership.DoNotTransfer);
			__this.SetNameCard (nameCard);
		}
#pragma warning restore 0169

		static Delegate cb_setUserID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setUserID_Ljava_lang_String_ == null)
				cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserID_Ljava_lang_String_);
			return cb_setUserID_Ljava_lang_String_;
		}

		static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			// Forwards to the public SetUserID so that a managed override receives the call made
			// from Java.
			__this.SetUserID (userID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/constructor[@name='V2TIMGroupMemberFullInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupMemberFullInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The check skips object creation when a handle is already bound, which keeps one Java
			// object per peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The type and the handle order match the base class's constructor. This
				// constructor passes IntPtr.Zero to the base, so that base constructor sees no
				// handle and returns early without making its own object.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// new hides the base class_ref, so code in this type gets this Java class's handle rather
		/// than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the peer takes ownership of
		/// the reference or only borrows it.
		/// </summary>
		protected V2TIMGroupMemberFullInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]> CustomInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/method[@name='getCustomInfo' and count(parameter)=0]"
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			get {
				const string __id = "getCustomInfo.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java map yields whatever FromJniHandle returns for a zero handle;
					// this code adds no null handling of its own.
					return JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCustomInfo", "(Ljava/util/Map;)V", "GetSetCustomInfo_Ljava_util_Map_Handler")]
			set {
				const string __id = "setCustomInfo.(Ljava/util/Map;)V";
				// Created before the try, so the finally block can always delete it once the Java
				// call has returned or thrown.
				IntPtr native_value = JavaDictionary<string, byte[]>.ToLocalJniHandle (value);
				try {
					// One JNI argument slot on the stack holds the map reference for the
					// ()V-returning setCustomInfo call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is freed even when the Java call throws, so repeated
					// sets do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					// GC.KeepAlive keeps the managed dictionary reachable until the Java call has
					// finished with the reference made from it.
					GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe long JoinTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/method[@name='getJoinTime' and count(parameter)=0]"
			[Register ("getJoinTime", "()J", "GetGetJoinTimeHandler")]
			get {
				const string __id = "getJoinTime.()J";
				try {
					// getJoinTime returns a Java long (signature ()J), which is passed through
					// unchanged; units are whatever the Java side uses.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe long MuteUntil {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/method[@name='getMuteUntil' and count(parameter)=0]"
			[Register ("getMuteUntil", "()J", "GetGetMuteUntilHandler")]
			get {
				const string __id = "getMuteUntil.()J";
				try {
					// Same pattern as JoinTime: a virtual Int64 call, so a Java or managed
					// override of getMuteUntil decides the value.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe int Role {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/method[@name='getRole' and count(parameter)=0]"
			[Register ("getRole", "()I", "GetGetRoleHandler")]
			get {
				const string __id = "getRole.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/method[@name='setNameCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNameCard", "(Ljava/lang/String;)V", "GetSetNameCard_Ljava_lang_String_Handler")]
		public virtual unsafe void SetNameCard (string nameCard)
		{
			const string __id = "setNameCard.(Ljava/lang/String;)V";
			// The managed string is turned into a local Java string that lives only for the length
			// of this call.
			IntPtr native_nameCard = JNIEnv.NewString (nameCard);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nameCard);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally, so the local reference is released whether or not
				// setNameCard throws.
				JNIEnv.DeleteLocalRef (native_nameCard);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberFullInfo']/method[@name='setUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUserID (string userID)
		{
			const string __id = "setUserID.(Ljava/lang/String;)V";
			// SetUserID has the same shape as SetNameCard: it makes one local string argument,
			// makes one virtual void call, and deletes the reference afterwards.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
			}
		}

		/// <summary>
		/// Separate from the base class's _members, so lookups here resolve against this Java
		/// class, and inherited Java methods are still found through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupMemberFullInfo", typeof (V2TIMGroupMemberFullInfo));
	}
}
