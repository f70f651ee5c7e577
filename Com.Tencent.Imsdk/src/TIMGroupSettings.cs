/*
 * Wraps the Java class TIMGroupSettings so managed code can build it and hand it two Options
 * objects through setGroupInfoOptions and setMemberInfoOptions. Each setter passes the Options
 * wrapper's Java handle to the Java method, which is resolved through the shared _members table.
 * The Get*Handler and n_* pairs carry calls from Java back into managed overrides, where the Java
 * Options reference is wrapped again before the managed setter runs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupSettings", DoNotGenerateAcw=true)]
	public partial class TIMGroupSettings : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class cached by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, this marks this binding's level in the hierarchy for the base
		/// runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns that
		/// reference.
		/// </summary>
		protected TIMGroupSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings']/constructor[@name='TIMGroupSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this wrapper, which avoids a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is set before FinishCreateInstance runs the "()V" constructor so the new
			// Java object is bound to this wrapper first.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings']/method[@name='setGroupInfoOptions' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupSettings.Options']]"
		[Register ("setGroupInfoOptions", "(Lcom/tencent/imsdk/TIMGroupSettings$Options;)V", "GetSetGroupInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_Handler")]
		public virtual unsafe void SetGroupInfoOptions (global::Com.Tencent.Imsdk.TIMGroupSettings.Options groupInfoOptions)
		{
			const string __id = "setGroupInfoOptions.(Lcom/tencent/imsdk/TIMGroupSettings$Options;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Options argument is passed as IntPtr.Zero, which reaches Java as null.
				// Otherwise the existing handle of the wrapper is passed, with no new local
				// reference to free.
				__args [0] = new JniArgumentValue ((groupInfoOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupInfoOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps groupInfoOptions reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				global::System.GC.KeepAlive (groupInfoOptions);
			}
		}

		/// <summary>
		/// Caches the callback delegate after it is first built.
		/// </summary>
		static Delegate cb_setGroupInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_;
#pragma warning disable 0169
		static Delegate GetSetGroupInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_Handler ()
		{
			if (cb_setGroupInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_ == null)
				cb_setGroupInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_);
			return cb_setGroupInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_;
		}

		static void n_SetGroupInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupInfoOptions)
		{
			global::Com.Tencent.Imsdk.TIMGroupSettings __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The nested Options reference is wrapped without taking ownership, because the
			// calling JNI frame still owns it.
			global::Com.Tencent.Imsdk.TIMGroupSettings.Options groupInfoOptions = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings.Options> (native_groupInfoOptions, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupInfoOptions (groupInfoOptions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings']/method[@name='setMemberInfoOptions' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupSettings.Options']]"
		[Register ("setMemberInfoOptions", "(Lcom/tencent/imsdk/TIMGroupSettings$Options;)V", "GetSetMemberInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_Handler")]
		public virtual unsafe void SetMemberInfoOptions (global::Com.Tencent.Imsdk.TIMGroupSettings.Options memberInfoOptions)
		{
			const string __id = "setMemberInfoOptions.(Lcom/tencent/imsdk/TIMGroupSettings$Options;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same null-to-IntPtr.Zero rule as SetGroupInfoOptions.
				__args [0] = new JniArgumentValue ((memberInfoOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) memberInfoOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The argument stays reachable through the Java call, so its handle remains valid
				// while Java uses it.
				global::System.GC.KeepAlive (memberInfoOptions);
			}
		}

		static Delegate cb_setMemberInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_;
#pragma warning disable 0169
		static Delegate GetSetMemberInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_Handler ()
		{
			if (cb_setMemberInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_ == null)
				cb_setMemberInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMemberInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_);
			return cb_setMemberInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_;
		}

		/// <summary>
		/// Runs when Java calls setMemberInfoOptions on an object whose managed type overrides
		/// SetMemberInfoOptions.
		/// </summary>
		static void n_SetMemberInfoOptions_Lcom_tencent_imsdk_TIMGroupSettings_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_memberInfoOptions)
		{
			global::Com.Tencent.Imsdk.TIMGroupSettings __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMGroupSettings.Options memberInfoOptions = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings.Options> (native_memberInfoOptions, JniHandleOwnership.DoNotTransfer);
			__this.SetMemberInfoOptions (memberInfoOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps "com/tencent/imsdk/TIMGroupSettings" to this type and caches the IDs used by the
		/// constructor and both setters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupSettings", typeof (TIMGroupSettings));
	}
}
