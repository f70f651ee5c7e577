/*
 * Declares an abstract managed base for a Java class with three operations: one taking an int and
 * a callback, one taking only a callback, and one applying a V2TIMOfflinePushConfig with a
 * callback. A managed subclass must supply all three. When Java invokes one of them, the
 * registered connector returns a cached delegate to an n_ method, which finds the managed peer,
 * wraps the Java arguments and calls the override. No managed code here forwards these three calls
 * to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	[Register ("com/tencent/imsdk/v2/V2TIMOfflinePushManager", DoNotGenerateAcw=true)]
	public abstract class V2TIMOfflinePushManager : global::Java.Lang.Object {
		/// <summary>
		/// JNI class and method cache shared by the constructor and by class_ref and the
		/// thresholds.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMOfflinePushManager", typeof (V2TIMOfflinePushManager));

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

		protected V2TIMOfflinePushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe V2TIMOfflinePushManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already present, which is the case when
			// Java made the object first.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java side for this object's runtime type, which is always a concrete
			// managed subclass because this class is abstract.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_doBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		static Delegate GetDoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// The delegate is created on the first request and then reused for every later
			// registration lookup.
			if (cb_doBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_doBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIL_V (n_DoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_));
			return cb_doBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		static void n_DoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of this reference with the Java caller.
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java callback as IV2TIMCallback; a null Java reference gives null, and the
			// override receives that null as is.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The int argument arrives as a plain value and is passed on unchanged.
			__this.DoBackground (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManager']/method[@name='doBackground' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("doBackground", "(ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void DoBackground (int p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1);

		static Delegate cb_doForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		static Delegate GetDoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Cached after the first call, the same as the other connectors in this class.
			if (cb_doForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_doForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_DoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_));
			return cb_doForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		static void n_DoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback reference stays owned by the Java caller; only a managed wrapper is
			// obtained for it.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoForeground (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManager']/method[@name='doForeground' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("doForeground", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void DoForeground (global::Com.Tencent.Imsdk.V2.IV2TIMCallback p0);

		static Delegate cb_setOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		static Delegate GetSetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Lazily built connector for the two-reference callback; its delegate type takes two
			// object references and returns nothing.
			if (cb_setOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_SetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_));
			return cb_setOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		static void n_SetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are converted in declaration order, the config peer first and then the
			// callback, and each stays owned by the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass override; any exception it throws is handled by the
			// JNINativeWrapper delegate, not here.
			__this.SetOfflinePushConfig (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManager']/method[@name='setOfflinePushConfig' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMOfflinePushConfig'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setOfflinePushConfig", "(Lcom/tencent/imsdk/v2/V2TIMOfflinePushConfig;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetOfflinePushConfig (global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushConfig p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1);
	}
}
