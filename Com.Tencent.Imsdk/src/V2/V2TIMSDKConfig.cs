/*
 * Wraps a Java SDK settings object that exposes one setting, an integer log level. The constants
 * mirror Java static fields; by value they run none 0, debug 3, info 4, warn 5, error 6, which is
 * a different order from the one they are declared in. Reads of LogLevel call Java getLogLevel
 * directly. Writes go through SetLogLevel, so a subclass override of SetLogLevel also sees
 * property assignments. Java calls to setLogLevel reach the managed side through n_SetLogLevel_I.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSDKConfig", DoNotGenerateAcw=true)]
	public class V2TIMSDKConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']/field[@name='V2TIM_LOG_NONE']"
		[global::Android.Runtime.Register ("V2TIM_LOG_NONE")]
		public const int V2timLogNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']/field[@name='V2TIM_LOG_ERROR']"
		[global::Android.Runtime.Register ("V2TIM_LOG_ERROR")]
		public const int V2timLogError = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']/field[@name='V2TIM_LOG_INFO']"
		[global::Android.Runtime.Register ("V2TIM_LOG_INFO")]
		public const int V2timLogInfo = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']/field[@name='V2TIM_LOG_DEBUG']"
		[global::Android.Runtime.Register ("V2TIM_LOG_DEBUG")]
		public const int V2timLogDebug = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']/field[@name='V2TIM_LOG_WARN']"
		[global::Android.Runtime.Register ("V2TIM_LOG_WARN")]
		public const int V2timLogWarn = (int) 5;

		/// <summary>
		/// JNI member cache for the Java settings class; the getter and setter keys are resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSDKConfig", typeof (V2TIMSDKConfig));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class reference the base uses when deciding whether to call Java non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java settings object instead of creating a new one.
		/// </summary>
		protected V2TIMSDKConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']/constructor[@name='V2TIMSDKConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMSDKConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this object, so
			// creating another would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() means that, for a managed subclass, the Java object is
				// created for that subclass's Java class rather than for the base class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes over the local reference. The handle is set before the Java
				// no-argument constructor runs on the next line.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setLogLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		/// <summary>
		/// Java-to-.NET entry for setLogLevel: it finds the managed peer and forwards the raw int
		/// without checking it against the constants.
		/// </summary>
		static void n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int logLevel)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLogLevel (logLevel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']/method[@name='getLogLevel' and count(parameter)=0]"
		public unsafe int LogLevel {
			// The getter has no connector, so a Java call to getLogLevel is never routed to
			// managed code.
			[Register ("getLogLevel", "()I", "")]
			get {
				const string __id = "getLogLevel.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Same Java setter as SetLogLevel.
			[Register ("setLogLevel", "(I)V", "")]
			set {
				// Goes through the virtual SetLogLevel rather than calling JNI itself, so any
				// override also applies to property writes.
				SetLogLevel (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKConfig']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler")]
		public virtual unsafe void SetLogLevel (int logLevel)
		{
			// Key for setLogLevel taking one int; it must match the Register attribute.
			const string __id = "setLogLevel.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logLevel);
				// Any int is passed through unchanged, including values that match none of the
				// constants.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
