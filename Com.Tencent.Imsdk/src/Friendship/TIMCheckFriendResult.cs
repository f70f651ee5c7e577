/*
 * Managed binding of a Java result object that exposes four read-only values: an identifier, a
 * result code, result info text and a result type. Each property getter calls the Java getter
 * through _members as a virtual call and converts the returned value to managed form. The
 * Get*Handler and n_* pairs work the other way round: when Java calls a getter on an object whose
 * managed class overrides the property, the registered handler's delegate forwards to the managed
 * property and returns its value to Java.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Friendship
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMCheckFriendResult']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMCheckFriendResult", DoNotGenerateAcw=true)]
	public class TIMCheckFriendResult : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and method lookups for this type; both class_ref and
		/// ThresholdClass read the class handle from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMCheckFriendResult", typeof (TIMCheckFriendResult));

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

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer states whether this peer takes
		/// ownership of the reference.
		/// </summary>
		protected TIMCheckFriendResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMCheckFriendResult']/constructor[@name='TIMCheckFriendResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMCheckFriendResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and was bound during base
			// construction, so no second instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass have its own Java counterpart
			// created instead of the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes the peer take over the new local reference, so it is not
			// deleted separately here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation by running the Java no-argument constructor on the allocated
			// object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getIdentifier;
		/// <summary>
		/// Builds the delegate once and caches it; the method name matches the third argument of
		/// the Register attribute on Identifier.
		/// </summary>
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		/// <summary>
		/// Resolves the managed peer without taking the caller's reference, reads Identifier
		/// (possibly an override) and returns a new Java string to the caller.
		/// </summary>
		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMCheckFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}

		public virtual unsafe string Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMCheckFriendResult']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
						// The lookup key joins the method name and JNI signature; GetString with
						// TransferLocalRef frees the returned local reference after converting it.
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIdentifier.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
		}

		static Delegate cb_getResultCode;
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// An int needs no conversion, so the property value goes back to Java directly.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMCheckFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}

		public virtual unsafe int ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMCheckFriendResult']/method[@name='getResultCode' and count(parameter)=0]"
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
						// No object reference is produced here, so there is nothing to free.
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getResultCode.()I", this, null);
						}
		}

		static Delegate cb_getResultInfo;
		static Delegate GetGetResultInfoHandler ()
		{
			if (cb_getResultInfo == null)
				cb_getResultInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultInfo);
			return cb_getResultInfo;
		}

		static IntPtr n_GetResultInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMCheckFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetIdentifier, applied to ResultInfo.
			return JNIEnv.NewString (__this.ResultInfo);
		}

		public virtual unsafe string ResultInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMCheckFriendResult']/method[@name='getResultInfo' and count(parameter)=0]"
			[Register ("getResultInfo", "()Ljava/lang/String;", "GetGetResultInfoHandler")]
			get {
						// Follows the same call-then-convert path as Identifier, with the
						// getResultInfo signature.
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResultInfo.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
		}

		static Delegate cb_getResultType;
		static Delegate GetGetResultTypeHandler ()
		{
			if (cb_getResultType == null)
				cb_getResultType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultType);
			return cb_getResultType;
		}

		static int n_GetResultType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMCheckFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the possibly overridden ResultType to Java unchanged.
			return __this.ResultType;
		}

		public virtual unsafe int ResultType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMCheckFriendResult']/method[@name='getResultType' and count(parameter)=0]"
			[Register ("getResultType", "()I", "GetGetResultTypeHandler")]
			get {
						// Invoked virtually, so a Java subclass's override of getResultType is the
						// one that runs.
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getResultType.()I", this, null);
						}
		}
	}
}
