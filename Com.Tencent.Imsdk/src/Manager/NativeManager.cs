/*
 * Forwards static calls from managed code to one Java class; apart from marshaling, no logic runs
 * on the managed side. Each method packs its arguments into a stack array of JNI values in
 * signature order, invokes the Java method keyed by name plus signature, and converts the result.
 * Strings become temporary Java strings that are deleted in a finally block. Object arguments pass
 * their handles, with null sent as a zero handle, and are kept alive until the call returns.
 * Methods marked protected can be reached only from derived types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Manager {
	[global::Android.Runtime.Register ("com/tencent/imsdk/manager/NativeManager", DoNotGenerateAcw=true)]
	public class NativeManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/manager/NativeManager", typeof (NativeManager));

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

		protected NativeManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeManager () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every read makes a new JNI call, and the result is not cached on the managed side.
		/// </summary>
		public static unsafe int IPvXType {
			[global::Android.Runtime.Register ("getIPvXType", "()I", "")]
			get
			{
				var __rm = _members.StaticMethods.InvokeInt32Method ("getIPvXType.()I", null);
				return __rm;
			}
		}

		public static unsafe string NetID {
			[global::Android.Runtime.Register ("getNetID", "()Ljava/lang/String;", "")]
			get
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNetID.()Ljava/lang/String;", null);
				// GetString copies the Java string into a managed string. With TransferLocalRef it
				// also releases the local reference that the call returned, so nothing leaks per
				// read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe int NetType {
			[global::Android.Runtime.Register ("getNetType", "()I", "")]
			get
			{
				var __rm = _members.StaticMethods.InvokeInt32Method ("getNetType.()I", null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("initNativeLog", "(IIZLcom/tencent/imsdk/TIMLogListener;)V", "")]
		public static unsafe void InitNativeLog (int logLevel, int callbackLogLevel, bool enableConsole, ITIMLogListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (logLevel);
				__args [1] = new JniArgumentValue (callbackLogLevel);
				__args [2] = new JniArgumentValue (enableConsole);
				// A non-null listener must derive from Java.Lang.Object, because otherwise the
				// cast throws InvalidCastException before Java is called. A null listener reaches
				// Java as null.
				__args [3] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initNativeLog.(IIZLcom/tencent/imsdk/TIMLogListener;)V", __args);
			} finally {
				// KeepAlive keeps the listener's wrapper reachable until the Java call has
				// returned, so finalization cannot release its handle while Java is still reading
				// it.
				GC.KeepAlive (listener);
			}
		}

		[global::Android.Runtime.Register ("nativeDoBackground", "(ILcom/tencent/imsdk/TIMBackgroundParam;Lcom/tencent/imsdk/common/ICallback;)V", "")]
		protected static unsafe void NativeDoBackground (int p0, global::Com.Tencent.Imsdk.TIMBackgroundParam p1, global::Com.Tencent.Imsdk.Common.ICallback p2)
		{
			try {
				// The slot order must follow the signature: I, then the TIMBackgroundParam object,
				// then the ICallback. A mismatch would hand Java values of the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nativeDoBackground.(ILcom/tencent/imsdk/TIMBackgroundParam;Lcom/tencent/imsdk/common/ICallback;)V", __args);
			} finally {
				// Both object arguments are kept alive, because both handles are read by Java
				// during the call.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register ("nativeDoForeground", "(ILcom/tencent/imsdk/common/ICallback;)V", "")]
		protected static unsafe void NativeDoForeground (int p0, global::Com.Tencent.Imsdk.Common.ICallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The callback's handle is the only reference argument, so no local strings need
				// deleting.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nativeDoForeground.(ILcom/tencent/imsdk/common/ICallback;)V", __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("nativeGetIdentifier", "()Ljava/lang/String;", "")]
		protected static unsafe string NativeGetIdentifier ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("nativeGetIdentifier.()Ljava/lang/String;", null);
			// The returned string reference is converted and released in one step, as with NetID.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("nativeGetOfflinePushConfig", "(Lcom/tencent/imsdk/common/ICallback;)V", "")]
		protected static unsafe void NativeGetOfflinePushConfig (global::Com.Tencent.Imsdk.Common.ICallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nativeGetOfflinePushConfig.(Lcom/tencent/imsdk/common/ICallback;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("nativeGetServerTimeDiff", "()J", "")]
		public static unsafe long NativeGetServerTimeDiff ()
		{
			// J in the signature is a Java long, which maps to a 64-bit C# long. The value is
			// returned unchanged.
			var __rm = _members.StaticMethods.InvokeInt64Method ("nativeGetServerTimeDiff.()J", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("nativeGetTinyid", "()J", "")]
		protected static unsafe long NativeGetTinyid ()
		{
			var __rm = _members.StaticMethods.InvokeInt64Method ("nativeGetTinyid.()J", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("nativeGetVersion", "()Ljava/lang/String;", "")]
		protected static unsafe string NativeGetVersion ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("nativeGetVersion.()Ljava/lang/String;", null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("nativeInitSdk", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZZZ)V", "")]
		protected static unsafe void NativeInitSdk (long p0, string p1, string p2, string p3, string p4, string p5, int p6, bool p7, bool p8, bool p9)
		{
			// All five strings are created before the try block, and the finally block deletes
			// each of them whether or not the call succeeds.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				_members.StaticMethods.InvokeVoidMethod ("nativeInitSdk.(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZZZ)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		[global::Android.Runtime.Register ("nativeInitStorage", "(Ljava/lang/String;Lcom/tencent/imsdk/common/ICallback;)I", "")]
		public static unsafe int NativeInitStorage (string p0, global::Com.Tencent.Imsdk.Common.ICallback p1)
		{
			// The string is converted before the try block so that its local reference is always
			// deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int result comes straight from the Java call, with no conversion.
				var __rm = _members.StaticMethods.InvokeInt32Method ("nativeInitStorage.(Ljava/lang/String;Lcom/tencent/imsdk/common/ICallback;)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("nativeLogin", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/common/ICallback;)V", "")]
		protected static unsafe void NativeLogin (string p0, string p1, global::Com.Tencent.Imsdk.Common.ICallback p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The callback is passed by handle, so Java receives the same Java object that
				// backs p2.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nativeLogin.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/common/ICallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Both local strings are deleted and the callback is kept reachable until the Java
				// call ends.
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register ("nativeLogout", "(Lcom/tencent/imsdk/common/ICallback;)V", "")]
		protected static unsafe void NativeLogout (global::Com.Tencent.Imsdk.Common.ICallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nativeLogout.(Lcom/tencent/imsdk/common/ICallback;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("nativeOnNetworkChanged", "(Z)V", "")]
		public static unsafe void NativeOnNetworkChanged (bool p0)
		{
			// The only argument is a bool, which needs no local reference, so there is no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeOnNetworkChanged.(Z)V", __args);
		}

		[global::Android.Runtime.Register ("nativeReduceUnreadNumberWhenRemoveMessage", "()V", "")]
		public static unsafe void NativeReduceUnreadNumberWhenRemoveMessage ()
		{
			_members.StaticMethods.InvokeVoidMethod ("nativeReduceUnreadNumberWhenRemoveMessage.()V", null);
		}

		[global::Android.Runtime.Register ("nativeSetCustomVersion", "(Ljava/lang/String;)V", "")]
		public static unsafe void NativeSetCustomVersion (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetCustomVersion.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("nativeSetOfflinePushConfig", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/common/ICallback;)V", "")]
		protected static unsafe void NativeSetOfflinePushConfig (int p0, string p1, string p2, string p3, global::Com.Tencent.Imsdk.Common.ICallback p4)
		{
			// Slots 1–3 hold local string references and slot 4 holds the callback. Only the three
			// strings need deleting afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetOfflinePushConfig.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/common/ICallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p4);
			}
		}

		[global::Android.Runtime.Register ("nativeSetOnlyDNSSource", "()V", "")]
		public static unsafe void NativeSetOnlyDNSSource ()
		{
			// Takes no arguments, so null replaces the argument array.
			_members.StaticMethods.InvokeVoidMethod ("nativeSetOnlyDNSSource.()V", null);
		}

		[global::Android.Runtime.Register ("nativeSetToken", "(IILjava/lang/String;Lcom/tencent/imsdk/common/ICallback;)V", "")]
		protected static unsafe void NativeSetToken (int p0, int p1, string p2, global::Com.Tencent.Imsdk.Common.ICallback p3)
		{
			// The two ints go into slots 0 and 1 by value, and only p2 needs a temporary Java
			// string.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetToken.(IILjava/lang/String;Lcom/tencent/imsdk/common/ICallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p3);
			}
		}

		[global::Android.Runtime.Register ("nativeSetUserConfig", "(Lcom/tencent/imsdk/TIMUserConfig;)V", "")]
		protected static unsafe void NativeSetUserConfig (global::Com.Tencent.Imsdk.TIMUserConfig p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config reaches Java as null. Otherwise its handle is passed and the
				// wrapper stays alive until the call returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetUserConfig.(Lcom/tencent/imsdk/TIMUserConfig;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("nativeUnInitSdk", "()V", "")]
		protected static unsafe void NativeUnInitSdk ()
		{
			_members.StaticMethods.InvokeVoidMethod ("nativeUnInitSdk.()V", null);
		}

		[global::Android.Runtime.Register ("onForceOffline", "()V", "")]
		public static unsafe void OnForceOffline ()
		{
			// Public static calls like this one can be made without an instance or any setup on
			// the managed side.
			_members.StaticMethods.InvokeVoidMethod ("onForceOffline.()V", null);
		}

		[global::Android.Runtime.Register ("onNetworkStatusChanged", "(IILjava/lang/String;)V", "")]
		public static unsafe void OnNetworkStatusChanged (int type, int code, string errMsg)
		{
			// errMsg is copied into a Java string for this call only and deleted afterwards, even
			// if Java throws.
			IntPtr native_errMsg = JNIEnv.NewString (errMsg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (code);
				__args [2] = new JniArgumentValue (native_errMsg);
				_members.StaticMethods.InvokeVoidMethod ("onNetworkStatusChanged.(IILjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errMsg);
			}
		}

		[global::Android.Runtime.Register ("onUserSigExpired", "()V", "")]
		public static unsafe void OnUserSigExpired ()
		{
			_members.StaticMethods.InvokeVoidMethod ("onUserSigExpired.()V", null);
		}
	}
}
