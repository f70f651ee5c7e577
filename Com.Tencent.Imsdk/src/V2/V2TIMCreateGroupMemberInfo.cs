/*
 * Wraps a Java object that holds a user ID and a role, with a no-argument constructor and two
 * setters. The constructor either adopts a Java object that already exists or creates a new one in
 * three steps. Each setter passes its value to the matching Java method through the shared
 * `_members` table, and each has an `n_` counterpart so Java can reach .NET overrides. No getters
 * are bound here, so from .NET these values can only be set.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMCreateGroupMemberInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMCreateGroupMemberInfo", DoNotGenerateAcw=true)]
	public class V2TIMCreateGroupMemberInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMCreateGroupMemberInfo", typeof (V2TIMCreateGroupMemberInfo));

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
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected V2TIMCreateGroupMemberInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMCreateGroupMemberInfo']/constructor[@name='V2TIMCreateGroupMemberInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMCreateGroupMemberInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `Handle` is already non-zero when this constructor runs for an object that Java
			// created and is now wrapping. Returning early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing `GetType()` means that, for a .NET subclass, the matching Java subclass is
			// allocated rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new Java object to this wrapper before the Java constructor runs, so any
			// callbacks during construction can find it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java `()V` constructor on the allocated object, which completes creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_setRole_I;
#pragma warning disable 0169
		static Delegate GetSetRole_IHandler ()
		{
			if (cb_setRole_I == null)
				cb_setRole_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRole_I);
			return cb_setRole_I;
		}

		/// <summary>
		/// The role arrives as a plain JNI int, so no conversion or handle wrapping is needed
		/// before forwarding.
		/// </summary>
		static void n_SetRole_I (IntPtr jnienv, IntPtr native__this, int role)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRole (role);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMCreateGroupMemberInfo']/method[@name='setRole' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRole", "(I)V", "GetSetRole_IHandler")]
		public virtual unsafe void SetRole (int role)
		{
			// An int argument creates no local reference, so unlike `SetUserID` this needs no
			// `try`/`finally` block.
			const string __id = "setRole.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (role);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setUserID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setUserID_Ljava_lang_String_ == null)
				cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserID_Ljava_lang_String_);
			return cb_setUserID_Ljava_lang_String_;
		}

		static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without taking over the caller's
			// reference.
			string userID = global::Android.Runtime.JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			__this.SetUserID (userID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMCreateGroupMemberInfo']/method[@name='setUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUserID (string userID)
		{
			const string __id = "setUserID.(Ljava/lang/String;)V";
			// Creates a Java string local reference, which the `finally` block below deletes even
			// if the Java call throws.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
			}
		}

	}
}
