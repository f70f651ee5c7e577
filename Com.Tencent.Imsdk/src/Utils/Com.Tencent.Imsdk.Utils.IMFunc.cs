/*
 * Exposes a Java utility class to C# as static methods. Each method turns its arguments into JNI
 * references, calls the matching Java static method by a name-plus-signature key, converts the
 * result back, and releases the references in a finally block. All calls go through the shared
 * static _members table, which resolves the Java class and the methods behind those keys. Byte
 * arrays passed in are copied back into the caller's managed array after the call, so changes made
 * on the Java side show up there. The nested listener types carry HTTP POST results in both
 * directions: the invoker lets C# call a Java-implemented listener, and the implementor turns Java
 * callbacks into C# events.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/utils/IMFunc", DoNotGenerateAcw=true)]
	public unsafe partial class IMFunc : global::Java.Lang.Object {
		/// <summary>
		/// Returns the handle of the Java class that _members resolved from the registered name;
		/// the handle belongs to _members and is not released here.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for; both come from _members, so they stay consistent with the registered class
		/// name.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected IMFunc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every call in this class depends on this JNI class name resolving to the Java class, so
		/// it must match the Java package path exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/utils/IMFunc", typeof (IMFunc));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/constructor[@name='IMFunc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IMFunc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached to this object means a Java instance exists, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Construction uses the no-argument signature "()V"; passing GetType() lets a
				// subclass be created as its own registered Java type. SetHandle must run before
				// FinishCreateInstance so that call has this wrapper's handle to finish
				// construction on.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public static int ClientInstType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='getClientInstType' and count(parameter)=0]"
			[Register ("getClientInstType", "()I", "")]
			get {
				return _members.StaticMethods.InvokeInt32Method ("getClientInstType.()I", null);
			}
		}

		/// <summary>
		/// The brand checks follow the same pattern with signature ()Z, a boolean result, and each
		/// get crosses into Java.
		/// </summary>
		public static bool IsBrandHuawei {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='isBrandHuawei' and count(parameter)=0]"
			[Register ("isBrandHuawei", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isBrandHuawei.()Z", null);
			}
		}

		public static bool IsBrandMeizu {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='isBrandMeizu' and count(parameter)=0]"
			[Register ("isBrandMeizu", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isBrandMeizu.()Z", null);
			}
		}

		public static bool IsBrandOppo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='isBrandOppo' and count(parameter)=0]"
			[Register ("isBrandOppo", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isBrandOppo.()Z", null);
			}
		}

		public static bool IsBrandVivo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='isBrandVivo' and count(parameter)=0]"
			[Register ("isBrandVivo", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isBrandVivo.()Z", null);
			}
		}

		public static bool IsBrandXiaoMi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='isBrandXiaoMi' and count(parameter)=0]"
			[Register ("isBrandXiaoMi", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isBrandXiaoMi.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='appSignature' and count(parameter)=6 and (parameter[1][@type='int'] or parameter[1][@type='java.lang.Integer']) and (parameter[2][@type='java.lang.String'] or parameter[2][@type='java.lang.String']) and (parameter[3][@type='java.lang.String'] or parameter[3][@type='java.lang.String']) and (parameter[4][@type='long'] or parameter[4][@type='java.lang.Long']) and (parameter[5][@type='java.lang.String'] or parameter[5][@type='java.lang.String']) and (parameter[6][@type='java.lang.String'] or parameter[6][@type='java.lang.String'])]"
		[Register ("appSignature", "(ILjava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string AppSignature (int appId, string? secretId, string? secretKey, long expired, string? fileId, string? bucketName)
		{
			// Each string becomes a Java string local reference; all four are released in the
			// finally block whether or not the Java call throws.
			IntPtr native_secretId = JNIEnv.NewString (secretId);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			IntPtr native_fileId = JNIEnv.NewString (fileId);
			IntPtr native_bucketName = JNIEnv.NewString (bucketName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (appId);
				__args [1] = new JniArgumentValue (native_secretId);
				__args [2] = new JniArgumentValue (native_secretKey);
				__args [3] = new JniArgumentValue (expired);
				__args [4] = new JniArgumentValue (native_fileId);
				__args [5] = new JniArgumentValue (native_bucketName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("appSignature.(ILjava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a .NET string, and TransferLocalRef
				// releases the local reference the call returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_secretId);
				JNIEnv.DeleteLocalRef (native_secretKey);
				JNIEnv.DeleteLocalRef (native_fileId);
				JNIEnv.DeleteLocalRef (native_bucketName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='base64Encode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("base64Encode", "([B)Ljava/lang/String;", "")]
		public static unsafe string Base64Encode (byte[] binaryData)
		{
			// The managed bytes are copied into a new Java byte array, and the Java method works
			// on that copy rather than on binaryData itself.
			IntPtr native_binaryData = JNIEnv.NewArray (binaryData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_binaryData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("base64Encode.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the Java array is copied back into binaryData, so bytes the Java
				// method changed appear in the caller's array. A null argument skips both the
				// copy-back and the release.
				if (binaryData != null) {
					JNIEnv.CopyArray (native_binaryData, binaryData);
					JNIEnv.DeleteLocalRef (native_binaryData);
				}
				// Keeps binaryData reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (binaryData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='byte2hex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byte2hex", "([B)Ljava/lang/String;", "")]
		public static unsafe string Byte2hex (byte[] buffer)
		{
			// Same marshaling as Base64Encode: copy buffer into a Java array, call, read the
			// string result, then copy the bytes back into buffer.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byte2hex.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='byte2hexInternal' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byte2hexInternal", "([B)Ljava/lang/String;", "")]
		public static unsafe string Byte2hexInternal (byte[] buffer)
		{
			// Identical marshaling to Byte2hex; only the Java method name in the key differs.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byte2hexInternal.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='calcSHA' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("calcSHA", "([B)Ljava/lang/String;", "")]
		public static unsafe string CalcSHA (byte[] binaryData)
		{
			// Same copy-in, call, copy-back sequence as the other byte[]-to-string helpers.
			IntPtr native_binaryData = JNIEnv.NewArray (binaryData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_binaryData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calcSHA.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (binaryData != null) {
					JNIEnv.CopyArray (native_binaryData, binaryData);
					JNIEnv.DeleteLocalRef (native_binaryData);
				}
				GC.KeepAlive (binaryData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='getExceptionInfo' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("getExceptionInfo", "(Ljava/lang/Throwable;)Ljava/lang/String;", "")]
		public static unsafe string GetExceptionInfo (global::Java.Lang.Throwable e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception is passed as a null Java reference (IntPtr.Zero). No local
				// reference is created here, so the finally block only needs GC.KeepAlive.
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : e.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getExceptionInfo.(Ljava/lang/Throwable;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='getHmacSHA1' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("getHmacSHA1", "([BLjava/lang/String;)[B", "")]
		public static unsafe byte[] GetHmacSHA1 (byte[]? binaryData, string? strKey)
		{
			// binaryData crosses as a Java array copy and strKey as a Java string; both are
			// released in finally, the array only when binaryData was not null.
			IntPtr native_binaryData = JNIEnv.NewArray (binaryData);
			IntPtr native_strKey = JNIEnv.NewString (strKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_binaryData);
				__args [1] = new JniArgumentValue (native_strKey);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHmacSHA1.([BLjava/lang/String;)[B", __args);
				// The Java byte[] result is copied into a new managed array, and TransferLocalRef
				// releases the returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (binaryData != null) {
					JNIEnv.CopyArray (native_binaryData, binaryData);
					JNIEnv.DeleteLocalRef (native_binaryData);
				}
				JNIEnv.DeleteLocalRef (native_strKey);
				GC.KeepAlive (binaryData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='getParamBytes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("getParamBytes", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)[B", "")]
		public static unsafe byte[] GetParamBytes (string? boundary, string? name, string? filename, byte[]? binaryData)
		{
			// This overload sends the payload as a byte array. The overload below takes the same
			// three strings plus a string value, and the two are told apart only by the last
			// signature element, [B versus Ljava/lang/String;.
			IntPtr native_boundary = JNIEnv.NewString (boundary);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_filename = JNIEnv.NewString (filename);
			IntPtr native_binaryData = JNIEnv.NewArray (binaryData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_boundary);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_filename);
				__args [3] = new JniArgumentValue (native_binaryData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getParamBytes.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_boundary);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_filename);
				if (binaryData != null) {
					JNIEnv.CopyArray (native_binaryData, binaryData);
					JNIEnv.DeleteLocalRef (native_binaryData);
				}
				GC.KeepAlive (binaryData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='getParamBytes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("getParamBytes", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B", "")]
		public static unsafe byte[] GetParamBytes (string? boundary, string? name, string? filename, string? value)
		{
			// All four arguments are strings here, so there is no array to copy back, and every
			// reference is released unconditionally.
			IntPtr native_boundary = JNIEnv.NewString (boundary);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_filename = JNIEnv.NewString (filename);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_boundary);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_filename);
				__args [3] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getParamBytes.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_boundary);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='gzCompress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("gzCompress", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] GzCompress (string? str)
		{
			// Sends the string to Java and returns the bytes the Java method produces as a new
			// managed array.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("gzCompress.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/method[@name='httpPostReq' and count(parameter)=4]"
		[Register ("httpPostReq", "(Ljava/lang/String;[BLjava/util/Map;Lcom/tencent/imsdk/utils/IMFunc$RequestListener;)Z", "")]
		public static unsafe bool HttpPostReq (string? url, byte[]? req, IDictionary<string, string>? proMaps, IMFunc.IRequestListener? listener)
		{
			// url, req and proMaps become local references that are released in finally; req is
			// copied back after the call like the other byte arrays.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_req = JNIEnv.NewArray (req);
			// The dictionary is turned into a local JNI handle for a java.util.Map, which is
			// deleted in finally.
			IntPtr native_proMaps = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (proMaps);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_req);
				__args [2] = new JniArgumentValue (native_proMaps);
				// The listener must be a Java.Lang.Object, because its Handle is what Java
				// receives; a listener that is not one throws InvalidCastException at this cast. A
				// null listener is sent as a null reference.
				__args [3] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Returns the Java boolean directly, so there is no result reference to free.
				return _members.StaticMethods.InvokeBooleanMethod ("httpPostReq.(Ljava/lang/String;[BLjava/util/Map;Lcom/tencent/imsdk/utils/IMFunc$RequestListener;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				if (req != null) {
					JNIEnv.CopyArray (native_req, req);
					JNIEnv.DeleteLocalRef (native_req);
				}
				JNIEnv.DeleteLocalRef (native_proMaps);
				// Keeps req, proMaps and listener reachable until the Java call has returned.
				GC.KeepAlive (req);
				GC.KeepAlive (proMaps);
				GC.KeepAlive (listener);
			}
		}

		[Register ("com/tencent/imsdk/utils/IMFunc$RequestListener", DoNotGenerateAcw=true)]
		internal partial class IRequestListenerInvoker : global::Java.Lang.Object, IMFunc.IRequestListener {

			/// <summary>
			/// The invoker wraps a Java object that implements RequestListener so C# can call it.
			/// It has its own _members keyed by the interface's Java name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/utils/IMFunc$RequestListener", typeof (IRequestListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's actual runtime class, not the interface.
			/// Method IDs are looked up on it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class handle of the interface itself, which Validate checks incoming objects
			/// against.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Finds or creates the managed peer for handle; transfer decides whether that
			/// reference is taken over.
			/// </summary>
			public static new IMFunc.IRequestListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IMFunc.IRequestListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the interface is rejected with an InvalidCastException naming both types
			/// instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.utils.IMFunc.RequestListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once and zeroes the field, so a second Dispose
			/// does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global one that
			/// outlives this call, then drops the local reference.
			/// </summary>
			public IRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is created on first request and kept in a static field, so later
			/// requests reuse it and it stays reachable while Java may call it.
			/// </summary>
			static Delegate? cb_onFail_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnFail_Ljava_lang_String_Handler ()
			{
				if (cb_onFail_Ljava_lang_String_ == null)
					cb_onFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFail_Ljava_lang_String_);
				return cb_onFail_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls onFail on a managed listener. It finds the managed
			/// object behind native__this without taking ownership, converts the argument, and
			/// forwards the call.
			/// </summary>
			static void n_OnFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMFunc.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer leaves the incoming string reference owned by the JNI caller, so
				// it is not released here.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFail (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up on class_ref the first time OnFail runs and reused afterward.
			/// </summary>
			IntPtr id_onFail_Ljava_lang_String_;
			public unsafe void OnFail (string? p0)
			{
				// The lookup uses the wrapped object's runtime class and the exact name and
				// signature: one string argument, void return.
				if (id_onFail_Ljava_lang_String_ == IntPtr.Zero)
					id_onFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFail", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onFail_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate? cb_onSuccess_arrayB;
#pragma warning disable 0169
			static Delegate GetOnSuccess_arrayBHandler ()
			{
				if (cb_onSuccess_arrayB == null)
					cb_onSuccess_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_arrayB);
				return cb_onSuccess_arrayB;
			}

			/// <summary>
			/// Java-to-managed entry for onSuccess. The Java byte array is copied into a managed
			/// array and handed to the listener, then copied back into the Java array so edits the
			/// handler made reach the Java caller. A null array skips the copy-back.
			/// </summary>
			static void n_OnSuccess_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMFunc.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnSuccess (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			IntPtr id_onSuccess_arrayB;
			/// <summary>
			/// Sends p0 to the wrapped Java object's onSuccess as a fresh Java array. Afterward the
			/// array contents are copied back into p0 and the local reference is released, both
			/// only when p0 is not null.
			/// </summary>
			public unsafe void OnSuccess (byte[]? p0)
			{
				if (id_onSuccess_arrayB == IntPtr.Zero)
					id_onSuccess_arrayB = JNIEnv.GetMethodID (class_ref, "onSuccess", "([B)V");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_arrayB, __args);
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		public partial class FailEventArgs : global::System.EventArgs {
			/// <summary>
			/// Carries the string passed to onFail to event handlers; it cannot be changed after
			/// construction.
			/// </summary>
			public FailEventArgs (string? p0)
			{
				this.p0 = p0;
			}

			string? p0;
			public string? P0 {
				get { return p0; }
			}
		}

		public partial class SuccessEventArgs : global::System.EventArgs {
			/// <summary>
			/// Stores the received array itself, not a copy, so a handler that changes its bytes
			/// changes the array OnSuccess was given.
			/// </summary>
			public SuccessEventArgs (byte[]? p0)
			{
				this.p0 = p0;
			}

			byte[]? p0;
			public byte[]? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A managed listener with a Java counterpart registered under this name; Java callbacks
		/// into it raise the C# events below with the stored sender.
		/// </summary>
		[Register ("mono/com/tencent/imsdk/utils/IMFunc_RequestListenerImplementor")]
		sealed internal class IRequestListenerImplementor : global::Java.Lang.Object, IMFunc.IRequestListener {

			/// <summary>
			/// Object reported as the sender of every Fail and Success event this listener raises.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java counterpart is created first and this wrapper takes over its local
			/// reference; FinishCreateInstance then completes construction on that handle before
			/// sender is stored.
			/// </summary>
			public IRequestListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/utils/IMFunc_RequestListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Public delegate fields; either may be null, in which case the matching callback does
			/// nothing.
			/// </summary>
			public EventHandler<IMFunc.FailEventArgs>? OnFailHandler;
			public EventHandler<IMFunc.SuccessEventArgs>? OnSuccessHandler;
#pragma warning restore 0649

			public void OnFail (string? p0)
			{
				// Reading the field into a local once means a handler removed between the null
				// check and the call cannot cause a null invocation.
				var __h = OnFailHandler;
				if (__h != null)
					__h (sender, new IMFunc.FailEventArgs (p0));
			}

			public void OnSuccess (byte[]? p0)
			{
				var __h = OnSuccessHandler;
				if (__h != null)
					__h (sender, new IMFunc.SuccessEventArgs (p0));
			}

			/// <summary>
			/// True when neither handler is set, so the listener would ignore both callbacks.
			/// </summary>
			internal static bool __IsEmpty (IRequestListenerImplementor value)
			{
				return value.OnFailHandler == null && value.OnSuccessHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc']/interface[@name='IMFunc.RequestListener']"
		[Register ("com/tencent/imsdk/utils/IMFunc$RequestListener", "", "Com.Tencent.Imsdk.Utils.IMFunc/IRequestListenerInvoker")]
		public partial interface IRequestListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc.RequestListener']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onFail", "(Ljava/lang/String;)V", "GetOnFail_Ljava_lang_String_Handler:Com.Tencent.Imsdk.Utils.IMFunc/IRequestListenerInvoker, Com.Tencent.Imsdk")]
			void OnFail (string? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMFunc.RequestListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("onSuccess", "([B)V", "GetOnSuccess_arrayBHandler:Com.Tencent.Imsdk.Utils.IMFunc/IRequestListenerInvoker, Com.Tencent.Imsdk")]
			void OnSuccess (byte[]? p0);

		}
	}
}
