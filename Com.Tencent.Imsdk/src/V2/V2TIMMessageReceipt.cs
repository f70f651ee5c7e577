/*
 * Wraps a Java receipt object so managed code can read a user ID string and a 64-bit timestamp
 * from it. Each property getter calls the Java getter through the shared _members table. The
 * static n_ methods handle the other direction: when Java calls getTimestamp or getUserID on an
 * object whose managed subclass overrides the property, they find the managed peer and return the
 * override's value. The callback delegates are built on first request and kept in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	[Register ("com/tencent/imsdk/v2/V2TIMMessageReceipt", DoNotGenerateAcw=true)]
	public class V2TIMMessageReceipt : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class and its method ID cache; class_ref, both thresholds, the constructor
		/// and each getter go through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMMessageReceipt", typeof (V2TIMMessageReceipt));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected V2TIMMessageReceipt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe V2TIMMessageReceipt () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists and this wrapper is only being
			// attached to it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle runs between the start and finish steps, so the new Java object is bound
			// to this wrapper before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getTimestamp;
		static Delegate GetGetTimestampHandler ()
		{
			// Built once and reused; the null check is the only thing that prevents a new delegate
			// on each lookup.
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_J (n_GetTimestamp));
			return cb_getTimestamp;
		}

		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMMessageReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timestamp;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageReceipt']/method[@name='getTimestamp' and count(parameter)=0]"
		public virtual unsafe long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getUserID;
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetUserID));
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMMessageReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString hands Java a fresh local reference as the method result; a null UserID
			// becomes a null Java reference.
			return JNIEnv.NewString (__this.UserID);
		}

		public virtual unsafe string UserID {
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				try {
					// TransferLocalRef lets GetString release the returned local reference after
					// copying the text; a null Java string gives null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
