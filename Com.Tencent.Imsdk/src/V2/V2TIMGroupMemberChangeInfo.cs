/*
 * Wraps a Java group-member change object as a managed peer that exposes two read-only values: a
 * long mute time and a string user ID. Each property getter reads its value with a virtual JNI
 * call looked up through the shared _members table. Calls can also run from Java into managed
 * code: each handler getter builds a delegate once and caches it, and that delegate finds the
 * managed peer for the incoming handle and returns its property. The public constructor creates
 * the Java object only when no handle is bound yet, and the protected constructor wraps an
 * existing reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberChangeInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupMemberChangeInfo", DoNotGenerateAcw=true)]
	public class V2TIMGroupMemberChangeInfo : global::Java.Lang.Object {

		/// <summary>
		/// Null until GetGetMuteTimeHandler first runs; after that the same delegate is returned on
		/// every request.
		/// </summary>
		static Delegate cb_getMuteTime;
#pragma warning disable 0169
		static Delegate GetGetMuteTimeHandler ()
		{
			if (cb_getMuteTime == null)
				cb_getMuteTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMuteTime);
			return cb_getMuteTime;
		}

		/// <summary>
		/// Java-to-managed path: DoNotTransfer leaves the incoming reference owned by the Java
		/// caller, and reading MuteTime goes through the virtual property, so a managed override
		/// supplies the value.
		/// </summary>
		static long n_GetMuteTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MuteTime;
		}
#pragma warning restore 0169

		static Delegate cb_getUserID;
#pragma warning disable 0169
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserID);
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new local JNI reference, which is handed back to Java
			// as the return value.
			return JNIEnv.NewString (__this.UserID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberChangeInfo']/constructor[@name='V2TIMGroupMemberChangeInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupMemberChangeInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a handle, return here so that a second Java
			// object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing this.GetType() lets a managed subclass name its own Java type. SetHandle
				// must run before FinishCreateInstance, because the finishing call acts on this
				// peer's handle; TransferLocalRef gives the peer ownership of the local reference.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static IntPtr class_ref {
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

		protected V2TIMGroupMemberChangeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe long MuteTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberChangeInfo']/method[@name='getMuteTime' and count(parameter)=0]"
			[Register ("getMuteTime", "()J", "GetGetMuteTimeHandler")]
			get {
				const string __id = "getMuteTime.()J";
				try {
					// The lookup key is the Java method name plus its JNI signature, where ()J
					// means no arguments and a long result; the long is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe string UserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberChangeInfo']/method[@name='getUserID' and count(parameter)=0]"
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// reading it into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member lookup table for this Java class, shared by every instance, both properties, the
		/// constructor and the class-handle accessors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupMemberChangeInfo", typeof (V2TIMGroupMemberChangeInfo));
	}
}
