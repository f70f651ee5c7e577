/*
 * Wraps a Java class whose instances expose four read-only values and one read-write integer role
 * through JNI getters and a setter. Managed callers go through virtual JNI calls, so an override
 * on either side is honoured. Each property also has a static delegate cache, a handler that
 * builds the delegate and an n_ callback; when Java calls these methods on an object created from
 * a managed subclass, the callback finds the managed object and reads or writes its property. The
 * public constructor creates a new Java object, while the protected one wraps an existing
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupAVMemberInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupAVMemberInfo", DoNotGenerateAcw=true)]
	public class TIMGroupAVMemberInfo : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo._members.JniPeerType.PeerReference.Handle;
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected TIMGroupAVMemberInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for the getFaceUrl callback, built on first request and then reused
		/// for later requests.
		/// </summary>
		static Delegate cb_getFaceUrl;
#pragma warning disable 0169
		static Delegate GetGetFaceUrlHandler ()
		{
			// The delegate is created only once; later requests return the same instance.
			if (cb_getFaceUrl == null)
				cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceUrl);
			return cb_getFaceUrl;
		}

		static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to the Java object belongs to the caller, so
			// this lookup must not release it.
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string goes back to Java as a newly created Java string reference, which
			// becomes the callback's return value.
			return JNIEnv.NewString (__this.FaceUrl);
		}
#pragma warning restore 0169

		public virtual unsafe string FaceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupAVMemberInfo']/method[@name='getFaceUrl' and count(parameter)=0]"
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			get {
				const string __id = "getFaceUrl.()Ljava/lang/String;";
				// A virtual call, so a Java override of getFaceUrl is used if the object's class
				// has one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases its local
				// reference through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getJoinTime;
#pragma warning disable 0169
		static Delegate GetGetJoinTimeHandler ()
		{
			if (cb_getJoinTime == null)
				cb_getJoinTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetJoinTime);
			return cb_getJoinTime;
		}

		/// <summary>
		/// The long travels back to Java as is, so no reference handling is needed, unlike the
		/// string callbacks.
		/// </summary>
		static long n_GetJoinTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JoinTime;
		}
#pragma warning restore 0169

		public virtual unsafe long JoinTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupAVMemberInfo']/method[@name='getJoinTime' and count(parameter)=0]"
			[Register ("getJoinTime", "()J", "GetGetJoinTimeHandler")]
			get {
				const string __id = "getJoinTime.()J";
				// Returns the Java long unchanged; its meaning is fixed by the Java getter, not by
				// this wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getNickName;
#pragma warning disable 0169
		static Delegate GetGetNickNameHandler ()
		{
			if (cb_getNickName == null)
				cb_getNickName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNickName);
			return cb_getNickName;
		}

		static IntPtr n_GetNickName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as the face URL callback: the managed value is turned into a new Java string
			// for the return.
			return JNIEnv.NewString (__this.NickName);
		}
#pragma warning restore 0169

		public virtual unsafe string NickName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupAVMemberInfo']/method[@name='getNickName' and count(parameter)=0]"
			[Register ("getNickName", "()Ljava/lang/String;", "GetGetNickNameHandler")]
			get {
				const string __id = "getNickName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRole;
#pragma warning disable 0169
		static Delegate GetGetRoleHandler ()
		{
			if (cb_getRole == null)
				cb_getRole = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRole);
			return cb_getRole;
		}

		static int n_GetRole (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is returned directly, taken from the managed Role property so a managed
			// override of its getter applies.
			return __this.Role;
		}
#pragma warning restore 0169

		static Delegate cb_setRole_I;
#pragma warning disable 0169
		static Delegate GetSetRole_IHandler ()
		{
			if (cb_setRole_I == null)
				cb_setRole_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRole_I);
			return cb_setRole_I;
		}

		static void n_SetRole_I (IntPtr jnienv, IntPtr native__this, int role)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the value Java passed to the managed setter, so a managed override of the
			// setter runs.
			__this.Role = role;
		}
#pragma warning restore 0169

		public virtual unsafe int Role {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupAVMemberInfo']/method[@name='getRole' and count(parameter)=0]"
			[Register ("getRole", "()I", "GetGetRoleHandler")]
			get {
				const string __id = "getRole.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRole", "(I)V", "GetSetRole_IHandler")]
			set {
				// The descriptor (I)V: one int in, nothing returned.
				const string __id = "setRole.(I)V";
				// One stack-allocated argument slot carries the new role into the Java setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A virtual call, so a Java override of setRole receives the value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getUserID;
#pragma warning disable 0169
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserID);
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupAVMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as the other string callbacks: the managed value is returned to Java as a new
			// Java string.
			return JNIEnv.NewString (__this.UserID);
		}
#pragma warning restore 0169

		public virtual unsafe string UserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupAVMemberInfo']/method[@name='getUserID' and count(parameter)=0]"
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupAVMemberInfo']/constructor[@name='TIMGroupAVMemberInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupAVMemberInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already attached a Java object, a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() means a managed subclass gets the Java class registered for that
			// subclass instead of this base class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, so the Java constructor call
			// runs against this new object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor named by the id, completing the object that
			// StartCreateInstance began.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static initializer that runs before any member uses it; the JNI class name must match
		/// the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupAVMemberInfo", typeof (TIMGroupAVMemberInfo));
	}
}
