/*
 * Exposes a Java message-manager class to .NET through JNI and lets calls run in both directions.
 * Each public override builds a stack array of JniArgumentValue and turns strings, byte arrays and
 * lists into temporary Java local references. It then calls the Java method through the shared
 * _members table, using a "name.signature" key. Each static n_ method runs the other way: when
 * Java calls a method that a managed subclass overrides, it turns the raw JNI handles back into
 * managed objects and calls the virtual override. The cb_ fields cache the delegates that the
 * Register attributes reach through their Get...Handler methods, so each delegate is built on
 * first request and reused after that.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
	/// type; the JNI name binds it to the Java class that already exists under that name.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMMessageManagerImpl", DoNotGenerateAcw=true)]
	public class V2TIMMessageManagerImpl : global::Com.Tencent.Imsdk.V2.V2TIMMessageManager {
		/// <summary>
		/// JNI class handle of the Java class, read from _members. The new modifier hides the
		/// parent type's class_ref, so code in this type resolves to this class and not the parent
		/// manager class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base and the invoke helpers this class's member table, so
		/// method lookups happen on this Java class rather than on the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base, the same value that class_ref and
		/// _members hold, so every view of the type agrees.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating a new Java object; transfer
		/// tells the base whether to take over the incoming reference or leave it to the caller.
		/// The runtime reaches it when a Java instance of this class first crosses into managed
		/// code, for example through GetObject in the n_ methods below.
		/// </summary>
		protected V2TIMMessageManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for the Java class. It resolves and caches JNI method IDs keyed by the
		/// "name.signature" strings passed to InstanceMethods, so each Java method is found once
		/// and then reused by every call in this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMMessageManagerImpl", typeof (V2TIMMessageManagerImpl));
		/// <summary>
		/// Cache for the marshaling delegate of addAdvancedMsgListener. Because a static field
		/// holds the delegate, it stays reachable while Java keeps a native pointer to it.
		/// </summary>
		static Delegate? cb_addAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third value of the Register attribute on AddAdvancedMsgListener. The
		/// runtime calls it when a managed subclass overrides that method, and registers the
		/// returned delegate as the Java native implementation.
		/// </summary>
		static Delegate GetAddAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_Handler ()
		{
			// Creates the delegate only on first request. JNINativeWrapper.CreateDelegate wraps
			// n_AddAdvancedMsgListener so that a managed exception thrown during the call is
			// passed back to Java rather than unwinding through native frames. The cast matches
			// the n_ signature: the two P are the env and this pointers, L is one object
			// reference, and the letter after the underscore is the return, V for void.
			if (cb_addAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ == null)
				cb_addAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_);
			return cb_addAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_;
		}

		/// <summary>
		/// Entry point when Java calls addAdvancedMsgListener on an object whose managed type
		/// overrides it. jnienv and native__this belong to the current JNI call, and
		/// native_listener is a reference the caller still owns.
		/// </summary>
		static void n_AddAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Finds or creates the managed wrapper for the receiving Java object. DoNotTransfer
			// leaves the caller's reference untouched, because the JNI frame releases it when the
			// call returns.
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the listener handle the same way, again without taking ownership.
			global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so it reaches the subclass override. If that override calls base, the
			// public method below makes the actual Java call.
			__this.AddAdvancedMsgListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The three Register values are the Java method name, its exact JNI signature, and the
		/// name of the handler method above that supplies the native callback for overrides.
		/// </summary>
		[Register ("addAdvancedMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMAdvancedMsgListener;)V", "GetAddAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_Handler")]
		public override unsafe void AddAdvancedMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener? listener)
		{
			// The try/finally makes sure the KeepAlive below runs even if the Java call throws.
			try {
				// One JniArgumentValue per Java parameter, in signature order. stackalloc puts the
				// array on the stack, so it lasts only for this call and needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as IntPtr.Zero, which Java sees as null. Otherwise the
				// wrapper's existing handle is passed, and no new reference is created that would
				// need deleting.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Looks up the method ID by the "name.signature" key, which must match the Java
				// method exactly, and invokes it on this object's Java peer with the argument
				// array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addAdvancedMsgListener.(Lcom/tencent/imsdk/v2/V2TIMAdvancedMsgListener;)V", this, __args);
			} finally {
				// Only the raw handle went to Java, so the listener wrapper is kept reachable
				// until the call returns. Without this, the GC could collect the wrapper and
				// release its handle during the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for createCustomMessage, which takes one Java byte[] and returns an
		/// object reference (hence _JniMarshal_PPL_L).
		/// </summary>
		static Delegate? cb_createCustomMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetCreateCustomMessage_arrayBHandler ()
		{
			if (cb_createCustomMessage_arrayB == null)
				cb_createCustomMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateCustomMessage_arrayB);
			return cb_createCustomMessage_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for createCustomMessage. The byte array is copied in both
		/// directions, because the managed and Java arrays are separate memory.
		/// </summary>
		static IntPtr n_CreateCustomMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a new managed array. p0 may be null, as the
			// check below allows.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// ToLocalJniHandle makes a new local reference to the returned message's Java object,
			// and that reference becomes the Java method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateCustomMessage (p0));
			// Writes the managed array back into the Java array so the Java caller sees changes
			// made by the override. For example, if the override sets p0[0] = 7 on a 3-byte array,
			// native_data[0] ends up as 7.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_data);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createCustomMessage", "([B)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateCustomMessage_arrayBHandler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateCustomMessage (byte[]? data)
		{
			// NewArray creates a Java byte[] holding a copy of data and returns it as a local
			// reference. A 3-byte data gives a new Java array of length 3 that the Java method
			// reads and may change.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Object-returning variant of the invoke. __rm holds a local reference to the
				// returned Java message, which may be a null reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createCustomMessage.([B)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				// TransferLocalRef hands that local reference to GetObject, which takes ownership
				// of it and returns the managed wrapper for the message.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only when data is non-null. It copies the Java array back over data so that
				// bytes changed on the Java side reach the caller's array, and then frees the
				// local reference.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the caller's array reachable until the copy-back has finished.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for createFaceMessage. _JniMarshal_PPIL_L adds an int (I) before the
		/// array reference (L) and returns a reference.
		/// </summary>
		static Delegate? cb_createFaceMessage_IarrayB;
#pragma warning disable 0169
		static Delegate GetCreateFaceMessage_IarrayBHandler ()
		{
			if (cb_createFaceMessage_IarrayB == null)
				cb_createFaceMessage_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateFaceMessage_IarrayB);
			return cb_createFaceMessage_IarrayB;
		}

		/// <summary>
		/// index arrives as a plain int and passes straight through. Only the byte array needs the
		/// copy in and the copy back.
		/// </summary>
		static IntPtr n_CreateFaceMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_data)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a managed one. This is p1 because index takes the first
			// position.
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFaceMessage (index, p1));
			// Copies any changes made by the override back into the caller's Java array before
			// returning.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_data);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createFaceMessage", "(I[B)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateFaceMessage_IarrayBHandler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage CreateFaceMessage (int index, byte[]? data)
		{
			// Java copy of data, created before the try so that the finally can copy it back and
			// delete it.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Primitive arguments are stored by value in their slot. Only reference arguments
				// use handles.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createFaceMessage.(I[B)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				// Same ownership hand-off as CreateCustomMessage. Here the result is declared
				// non-null and asserted with !.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back and delete are skipped when data is null, the same as in
				// CreateCustomMessage.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for createFileMessage, which takes two strings; both are L in
		/// _JniMarshal_PPLL_L.
		/// </summary>
		static Delegate? cb_createFileMessage_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateFileMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFileMessage_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFileMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateFileMessage_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFileMessage_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for createFileMessage. Both strings are converted, and the result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateFileMessage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, IntPtr native_fileName)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer turns a Java string into a managed string and leaves
			// the caller's reference for the JNI frame to release.
			string? p0 = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFileMessage (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createFileMessage", "(Ljava/lang/String;Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateFileMessage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage CreateFileMessage (string? filePath, string? fileName)
		{
			// NewString creates a Java string for each argument as a local reference. Both
			// references are deleted in the finally whether or not the call throws, so repeated
			// calls don't fill the JNI local reference table.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (native_fileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createFileMessage.(Ljava/lang/String;Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				// The local reference returned by the call is handed to the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the two strings created above. No KeepAlive is needed because no managed
				// wrapper's handle was passed.
				JNIEnv.DeleteLocalRef (native_filePath);
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Delegate cache for createImageMessage, which has a single string parameter.
		/// </summary>
		static Delegate? cb_createImageMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateImageMessage_Ljava_lang_String_Handler ()
		{
			if (cb_createImageMessage_Ljava_lang_String_ == null)
				cb_createImageMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateImageMessage_Ljava_lang_String_);
			return cb_createImageMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the path string and returns the created message as a new local reference.
		/// </summary>
		static IntPtr n_CreateImageMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imagePath)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_imagePath, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateImageMessage (p0));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createImageMessage", "(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateImageMessage_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage CreateImageMessage (string? imagePath)
		{
			// Local Java copy of imagePath, deleted in the finally.
			IntPtr native_imagePath = JNIEnv.NewString (imagePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imagePath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createImageMessage.(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				// Ownership of the returned reference passes to the wrapper. The result is
				// declared nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the path string on every exit path.
				JNIEnv.DeleteLocalRef (native_imagePath);
			}
		}

		/// <summary>
		/// Delegate cache for createLocationMessage. _JniMarshal_PPLDD_L carries a string and two
		/// doubles and returns a reference.
		/// </summary>
		static Delegate? cb_createLocationMessage_Ljava_lang_String_DD;
#pragma warning disable 0169
		static Delegate GetCreateLocationMessage_Ljava_lang_String_DDHandler ()
		{
			if (cb_createLocationMessage_Ljava_lang_String_DD == null)
				cb_createLocationMessage_Ljava_lang_String_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDD_L) n_CreateLocationMessage_Ljava_lang_String_DD);
			return cb_createLocationMessage_Ljava_lang_String_DD;
		}

		/// <summary>
		/// The two doubles arrive as raw JNI double values and pass through unchanged. Only desc
		/// needs converting.
		/// </summary>
		static IntPtr n_CreateLocationMessage_Ljava_lang_String_DD (IntPtr jnienv, IntPtr native__this, IntPtr native_desc, double longitude, double latitude)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_desc, JniHandleOwnership.DoNotTransfer);
			// Argument order is desc, longitude, latitude, the same as the DD at the end of the
			// JNI signature.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateLocationMessage (p0, longitude, latitude));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createLocationMessage", "(Ljava/lang/String;DD)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateLocationMessage_Ljava_lang_String_DDHandler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage CreateLocationMessage (string? desc, double longitude, double latitude)
		{
			// Local Java copy of desc, freed in the finally.
			IntPtr native_desc = JNIEnv.NewString (desc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_desc);
				// Longitude goes in slot 1 and latitude in slot 2, as in the signature. Swapping
				// these lines would still compile but would exchange the two coordinates on the
				// Java side.
				__args [1] = new JniArgumentValue (longitude);
				__args [2] = new JniArgumentValue (latitude);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createLocationMessage.(Ljava/lang/String;DD)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees desc. The doubles own no references.
				JNIEnv.DeleteLocalRef (native_desc);
			}
		}

		/// <summary>
		/// Delegate cache for createSoundMessage: a string followed by an int duration.
		/// </summary>
		static Delegate? cb_createSoundMessage_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCreateSoundMessage_Ljava_lang_String_IHandler ()
		{
			if (cb_createSoundMessage_Ljava_lang_String_I == null)
				cb_createSoundMessage_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_CreateSoundMessage_Ljava_lang_String_I);
			return cb_createSoundMessage_Ljava_lang_String_I;
		}

		/// <summary>
		/// duration passes through as an int. The sound path becomes a managed string before the
		/// override runs.
		/// </summary>
		static IntPtr n_CreateSoundMessage_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_soundPath, int duration)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_soundPath, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSoundMessage (p0, duration));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createSoundMessage", "(Ljava/lang/String;I)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateSoundMessage_Ljava_lang_String_IHandler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage CreateSoundMessage (string? soundPath, int duration)
		{
			// Local Java copy of soundPath, released in the finally.
			IntPtr native_soundPath = JNIEnv.NewString (soundPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_soundPath);
				// The int duration is stored by value in slot 1.
				__args [1] = new JniArgumentValue (duration);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createSoundMessage.(Ljava/lang/String;I)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the path string whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_soundPath);
			}
		}

		/// <summary>
		/// Delegate cache for createTextAtMessage, which takes a string and a java.util.List of
		/// strings.
		/// </summary>
		static Delegate? cb_createTextAtMessage_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetCreateTextAtMessage_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_createTextAtMessage_Ljava_lang_String_Ljava_util_List_ == null)
				cb_createTextAtMessage_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateTextAtMessage_Ljava_lang_String_Ljava_util_List_);
			return cb_createTextAtMessage_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for createTextAtMessage. The text becomes a string and the user
		/// list becomes a managed list view.
		/// </summary>
		static IntPtr n_CreateTextAtMessage_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_userList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list as an IList<string?> with DoNotTransfer, leaving
			// the caller's reference in place.
			global::System.Collections.Generic.IList<string?>? p1 = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_userList, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateTextAtMessage (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createTextAtMessage", "(Ljava/lang/String;Ljava/util/List;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateTextAtMessage_Ljava_lang_String_Ljava_util_List_Handler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateTextAtMessage (string? text, global::System.Collections.Generic.IList<string?>? userList)
		{
			// Local Java copy of text, freed in the finally.
			IntPtr native_text = JNIEnv.NewString (text);
			// ToLocalJniHandle turns the managed list into a Java java.util.List and returns a
			// local reference to it. Like the string, that reference belongs to this method and is
			// deleted below.
			IntPtr native_userList = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (userList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_userList);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createTextAtMessage.(Ljava/lang/String;Ljava/util/List;)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				// Takes ownership of the returned reference. The result is declared nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references created above are released here, first the text and then
				// the list.
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_userList);
				// Keeps the caller's managed list reachable until the Java call has finished with
				// the Java side of it.
				global::System.GC.KeepAlive (userList);
			}
		}

		/// <summary>
		/// Delegate cache for createTextMessage, whose single parameter is a string.
		/// </summary>
		static Delegate? cb_createTextMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateTextMessage_Ljava_lang_String_Handler ()
		{
			if (cb_createTextMessage_Ljava_lang_String_ == null)
				cb_createTextMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateTextMessage_Ljava_lang_String_);
			return cb_createTextMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the text and returns the created message to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateTextMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateTextMessage (p0));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createTextMessage", "(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateTextMessage_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateTextMessage (string? text)
		{
			// Local Java copy of text, released in the finally.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createTextMessage.(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				// The returned reference passes to the wrapper, and the result may be null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the text string on every exit path.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Delegate cache for createVideoMessage. _JniMarshal_PPLLIL_L is two strings, an int, then
		/// a third string, returning a reference.
		/// </summary>
		static Delegate? cb_createVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_createVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_createVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_CreateVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_);
			return cb_createVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// The parameter order is video path, type, duration, snapshot path. Because the int is
		/// third, the string locals are named p0, p1 and p3, and there is no p2.
		/// </summary>
		static IntPtr n_CreateVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoFilePath, IntPtr native_type, int duration, IntPtr native_snapshotPath)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_videoFilePath, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_snapshotPath, JniHandleOwnership.DoNotTransfer);
			// duration goes straight from the JNI argument into the override call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateVideoMessage (p0, p1, duration, p3));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createVideoMessage", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage CreateVideoMessage (string? videoFilePath, string? type, int duration, string? snapshotPath)
		{
			// Three Java strings are created up front; all three are deleted in the finally.
			IntPtr native_videoFilePath = JNIEnv.NewString (videoFilePath);
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_snapshotPath = JNIEnv.NewString (snapshotPath);
			try {
				// Four slots that follow the signature: string, string, int, string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_videoFilePath);
				__args [1] = new JniArgumentValue (native_type);
				// The int sits between the second and third strings. Moving it would misalign the
				// arguments against the signature.
				__args [2] = new JniArgumentValue (duration);
				__args [3] = new JniArgumentValue (native_snapshotPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createVideoMessage.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases all three string references in any order, since none depends on
				// another.
				JNIEnv.DeleteLocalRef (native_videoFilePath);
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_snapshotPath);
			}
		}

		/// <summary>
		/// Delegate cache for deleteMessageFromLocalStorage, which takes a message and a callback
		/// and returns void.
		/// </summary>
		static Delegate? cb_deleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetDeleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_deleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_deleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_deleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Void return, so there is no result to convert. The message and callback handles are only
		/// wrapped and passed on.
		/// </summary>
		static void n_DeleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_message, JniHandleOwnership.DoNotTransfer)!;
			// The callback arrives as the Java type V2TIMCallback and reaches the override as the
			// managed interface IV2TIMCallback.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteMessageFromLocalStorage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("deleteMessageFromLocalStorage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DeleteMessageFromLocalStorage (global::Com.Tencent.Imsdk.V2.V2TIMMessage? message, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback)
		{
			// No local references are created here, so the finally only needs KeepAlive calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each nullable object argument becomes either IntPtr.Zero or its wrapper's
				// existing handle.
				__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteMessageFromLocalStorage.(Lcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns, because Java received
				// only their raw handles.
				global::System.GC.KeepAlive (message);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for deleteMessages: a java.util.List of messages and a callback.
		/// </summary>
		static Delegate? cb_deleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetDeleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_deleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_deleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_deleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Java-to-managed path for deleteMessages. The Java list is exposed as an IList of message
		/// wrappers.
		/// </summary>
		static void n_DeleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messages, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list without taking ownership of its reference.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMMessage?>? p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMMessage?>.FromJniHandle (native_messages, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteMessages (p0, p1);
		}
#pragma warning restore 0169

		[Register ("deleteMessages", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DeleteMessages (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMMessage?>? messages, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback)
		{
			// Builds a Java list from the managed messages and returns a local reference owned by
			// this method.
			IntPtr native_messages = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMMessage?>.ToLocalJniHandle (messages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_messages);
				// The callback, by contrast, uses its existing handle, so it needs no delete.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteMessages.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				// Only the list was created here, so only the list is deleted. The caller's list
				// and callback are kept alive until the call ends.
				JNIEnv.DeleteLocalRef (native_messages);
				global::System.GC.KeepAlive (messages);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getC2CHistoryMessageList. _JniMarshal_PPLILL_V is user ID string, int
		/// count, last message, callback, void.
		/// </summary>
		static Delegate? cb_getC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetGetC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_GetC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Converts the user ID, passes count as an int, and wraps lastMsg and the value callback
		/// without taking ownership.
		/// </summary>
		static void n_GetC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID, int count, IntPtr native_lastMsg, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_lastMsg, JniHandleOwnership.DoNotTransfer)!;
			// The Java V2TIMValueCallback is exposed to the override as IV2TIMValueCallback.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetC2CHistoryMessageList (p0, count, p2, p3);
		}
#pragma warning restore 0169

		[Register ("getC2CHistoryMessageList", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetC2CHistoryMessageList (string? userID, int count, global::Com.Tencent.Imsdk.V2.V2TIMMessage? lastMsg, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? callback)
		{
			// Local Java copy of userID, freed in the finally.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_userID);
				// count is stored by value. No range is checked here; any int reaches Java
				// unchanged.
				__args [1] = new JniArgumentValue (count);
				// A null lastMsg is passed to Java as a null reference.
				__args [2] = new JniArgumentValue ((lastMsg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastMsg).Handle);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getC2CHistoryMessageList.(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
			} finally {
				// Deletes the only created reference, the userID string, and keeps the two passed
				// wrappers alive.
				JNIEnv.DeleteLocalRef (native_userID);
				global::System.GC.KeepAlive (lastMsg);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupHistoryMessageList. It has the same shape as the one-to-one
		/// history call, with a group ID as the string.
		/// </summary>
		static Delegate? cb_getGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetGetGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_GetGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Same conversions as n_GetC2CHistoryMessageList, with the string read as a group ID.
		/// </summary>
		static void n_GetGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, int count, IntPtr native_lastMsg, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_lastMsg, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// The results reach the caller through the callback, not a return value.
			__this.GetGroupHistoryMessageList (p0, count, p2, p3);
		}
#pragma warning restore 0169

		[Register ("getGroupHistoryMessageList", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetGroupHistoryMessageList (string? groupID, int count, global::Com.Tencent.Imsdk.V2.V2TIMMessage? lastMsg, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? callback)
		{
			// Local Java copy of groupID, freed in the finally.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (count);
				// lastMsg is optional; null maps to a Java null reference.
				__args [2] = new JniArgumentValue ((lastMsg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastMsg).Handle);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGroupHistoryMessageList.(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
			} finally {
				// Frees the group ID string and keeps lastMsg and callback reachable until the
				// call ends.
				JNIEnv.DeleteLocalRef (native_groupID);
				global::System.GC.KeepAlive (lastMsg);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for insertGroupMessageToLocalStorage. It takes four references and
		/// returns a Java String (_JniMarshal_PPLLLL_L).
		/// </summary>
		static Delegate? cb_insertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetInsertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_insertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_insertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_InsertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_insertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Java-to-managed path that returns a string. The managed result is turned into a new Java
		/// string by NewString, and that local reference becomes the return value.
		/// </summary>
		static IntPtr n_InsertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_groupID, IntPtr native_sender, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_message, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_sender, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// The override runs first, and only then is its string result converted for Java.
			IntPtr __ret = JNIEnv.NewString (__this.InsertGroupMessageToLocalStorage (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("insertGroupMessageToLocalStorage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetInsertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string? InsertGroupMessageToLocalStorage (global::Com.Tencent.Imsdk.V2.V2TIMMessage? message, string? groupID, string? sender, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? callback)
		{
			// Two Java strings are created here, for groupID and sender. The message and callback
			// use existing handles instead.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			IntPtr native_sender = JNIEnv.NewString (sender);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot order is message, groupID, sender, callback, as in the signature.
				__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				__args [1] = new JniArgumentValue (native_groupID);
				__args [2] = new JniArgumentValue (native_sender);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("insertGroupMessageToLocalStorage.(Lcom/tencent/imsdk/v2/V2TIMMessage;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", this, __args);
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the two created strings, then keeps message and callback alive until the
				// Java call has finished.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_sender);
				global::System.GC.KeepAlive (message);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for markC2CMessageAsRead: a user ID string and a callback, void return.
		/// </summary>
		static Delegate? cb_markC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetMarkC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_markC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_markC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MarkC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_markC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Converts the user ID and wraps the callback, then runs the override. Nothing is
		/// returned.
		/// </summary>
		static void n_MarkC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.MarkC2CMessageAsRead (p0, p1);
		}
#pragma warning restore 0169

		[Register ("markC2CMessageAsRead", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetMarkC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void MarkC2CMessageAsRead (string? userID, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback)
		{
			// Local Java copy of userID, released in the finally.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userID);
				// The callback is passed by its existing handle, or as null.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("markC2CMessageAsRead.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				// Frees the user ID string and keeps the callback wrapper alive until the call
				// returns.
				JNIEnv.DeleteLocalRef (native_userID);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for markGroupMessageAsRead, shaped like the one-to-one version but taking
		/// a group ID.
		/// </summary>
		static Delegate? cb_markGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetMarkGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_markGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_markGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MarkGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_markGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Converts the group ID and wraps the callback before calling the virtual override.
		/// </summary>
		static void n_MarkGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.MarkGroupMessageAsRead (p0, p1);
		}
#pragma warning restore 0169

		[Register ("markGroupMessageAsRead", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetMarkGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void MarkGroupMessageAsRead (string? groupID, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback)
		{
			// Local Java copy of groupID, freed in the finally.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				// Null callback becomes IntPtr.Zero; otherwise its existing handle is passed.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("markGroupMessageAsRead.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				// Releases the group ID string, then keeps the callback reachable.
				JNIEnv.DeleteLocalRef (native_groupID);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for removeAdvancedMsgListener. Its shape is the same as the add method's:
		/// one reference, void return.
		/// </summary>
		static Delegate? cb_removeAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_;
#pragma warning disable 0169
		static Delegate GetRemoveAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_Handler ()
		{
			if (cb_removeAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ == null)
				cb_removeAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_);
			return cb_removeAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_;
		}

		/// <summary>
		/// Counterpart of n_AddAdvancedMsgListener. It wraps the listener handle and calls the
		/// virtual remove.
		/// </summary>
		static void n_RemoveAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAdvancedMsgListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeAdvancedMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMAdvancedMsgListener;)V", "GetRemoveAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_Handler")]
		public override unsafe void RemoveAdvancedMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener? listener)
		{
			// The try/finally only guards the KeepAlive, since no local references are created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is passed by its existing handle. Removing it on the Java side
				// depends on Java seeing the same object that was added, and reusing the handle
				// gives it that object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAdvancedMsgListener.(Lcom/tencent/imsdk/v2/V2TIMAdvancedMsgListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper alive for the length of the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for revokeMessage: a message and a callback, void return.
		/// </summary>
		static Delegate? cb_revokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetRevokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_revokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_revokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RevokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_revokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership and calls the virtual override.
		/// </summary>
		static void n_RevokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_msg, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.RevokeMessage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("revokeMessage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetRevokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void RevokeMessage (global::Com.Tencent.Imsdk.V2.V2TIMMessage? msg, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback)
		{
			// No references are created here; both arguments use the existing handles of their
			// wrappers.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("revokeMessage.(Lcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				// Keeps msg and callback reachable until the Java call has finished.
				global::System.GC.KeepAlive (msg);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for sendMessage, the largest signature here, with seven Java parameters
		/// that return a Java String.
		/// </summary>
		static Delegate? cb_sendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_;
#pragma warning disable 0169
		static Delegate GetSendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_Handler ()
		{
			if (cb_sendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_ == null)
				cb_sendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIZLL_L) n_SendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_);
			return cb_sendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_;
		}

		static IntPtr n_SendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_receiver, IntPtr native_groupID, int priority, bool onlineUserOnly, IntPtr native_offlinePushInfo, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_message, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_receiver, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// The offline push info and send callback are wrapped as p5 and p6, matching their
			// positions after the two primitives.
			global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushInfo? p5 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushInfo> (native_offlinePushInfo, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMSendCallback? p6 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMSendCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// The string returned by the override becomes a new Java string, and its local
			// reference is the Java return value.
			IntPtr __ret = JNIEnv.NewString (__this.SendMessage (p0, p1, p2, priority, onlineUserOnly, p5, p6));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("sendMessage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;Ljava/lang/String;Ljava/lang/String;IZLcom/tencent/imsdk/v2/V2TIMOfflinePushInfo;Lcom/tencent/imsdk/v2/V2TIMSendCallback;)Ljava/lang/String;", "GetSendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_Handler")]
		public override unsafe string? SendMessage (global::Com.Tencent.Imsdk.V2.V2TIMMessage? message, string? receiver, string? groupID, int priority, bool onlineUserOnly, global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushInfo? offlinePushInfo, global::Com.Tencent.Imsdk.V2.IV2TIMSendCallback? callback)
		{
			// Two Java strings are created here, receiver and groupID. Every other argument either
			// already has a handle or is a primitive.
			IntPtr native_receiver = JNIEnv.NewString (receiver);
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				// Seven slots, one per Java parameter: slots 1 and 2 hold the new string
				// references, slots 0, 5 and 6 hold existing wrapper handles or null, and slots 3
				// and 4 hold plain values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				__args [1] = new JniArgumentValue (native_receiver);
				__args [2] = new JniArgumentValue (native_groupID);
				__args [3] = new JniArgumentValue (priority);
				// The bool is stored as a JNI boolean value in slot 4.
				__args [4] = new JniArgumentValue (onlineUserOnly);
				__args [5] = new JniArgumentValue ((offlinePushInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offlinePushInfo).Handle);
				__args [6] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendMessage.(Lcom/tencent/imsdk/v2/V2TIMMessage;Ljava/lang/String;Ljava/lang/String;IZLcom/tencent/imsdk/v2/V2TIMOfflinePushInfo;Lcom/tencent/imsdk/v2/V2TIMSendCallback;)Ljava/lang/String;", this, __args);
				// Converts the returned Java String to a managed string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the two strings created above. The three wrapper arguments are kept
				// alive until the Java call returns.
				JNIEnv.DeleteLocalRef (native_receiver);
				JNIEnv.DeleteLocalRef (native_groupID);
				global::System.GC.KeepAlive (message);
				global::System.GC.KeepAlive (offlinePushInfo);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
