/*
 * Exposes a Java sound message element to .NET. Read-only properties report the data size,
 * duration, local path and UUID, and two methods start a download to a path or ask for a URL, each
 * reporting through a Java callback object. Every member has two directions. Managed calls go
 * through the shared _members table to the Java method. Java calls on a managed subclass come in
 * through a static n_ handler, which the Register attribute connects via a cached delegate and
 * which forwards to the managed override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSoundElem", DoNotGenerateAcw=true)]
	public class V2TIMSoundElem : global::Com.Tencent.Imsdk.V2.V2TIMElem {

		/// <summary>
		/// Class and method lookups for this binding. Each __id below must match a method of this
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSoundElem", typeof (V2TIMSoundElem));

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
		/// Wraps an existing Java sound element, for example one handed over inside a received
		/// message.
		/// </summary>
		protected V2TIMSoundElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object only when no handle is bound yet. It takes ownership of the
		/// new local reference before the Java constructor runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMSoundElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Created on first request and reused. getDataSize's Register attribute names
		/// GetGetDataSizeHandler as the connector that returns it.
		/// </summary>
		static Delegate cb_getDataSize;
		static Delegate GetGetDataSizeHandler ()
		{
			if (cb_getDataSize == null)
				cb_getDataSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDataSize);
			return cb_getDataSize;
		}

		/// <summary>
		/// Java-to-managed path: looks up the managed peer and returns the override's int value
		/// directly, because an int needs no conversion.
		/// </summary>
		static int n_GetDataSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSoundElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSoundElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataSize;
		}

		/// <summary>
		/// Reads the value by calling the Java getter. A subclass override replaces it on both the
		/// managed and the Java side.
		/// </summary>
		public virtual unsafe int DataSize {
			[global::Android.Runtime.Register ("getDataSize", "()I", "GetGetDataSizeHandler")]
			get {
				const string __id = "getDataSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getDuration;
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Same pattern as n_GetDataSize, forwarding the managed Duration value to Java.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSoundElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSoundElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		public virtual unsafe int Duration {
			[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getPath;
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
			return cb_getPath;
		}

		/// <summary>
		/// Returns the managed Path to Java as a new local string reference. Java then owns that
		/// reference as the method's result.
		/// </summary>
		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSoundElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSoundElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.Path);
		}

		/// <summary>
		/// The Java call returns a local reference that GetString takes over and frees after
		/// copying the text into a managed string.
		/// </summary>
		public virtual unsafe string Path {
			[global::Android.Runtime.Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
			get {
				const string __id = "getPath.()Ljava/lang/String;";
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUUID;
		static Delegate GetGetUUIDHandler ()
		{
			if (cb_getUUID == null)
				cb_getUUID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUUID);
			return cb_getUUID;
		}

		static IntPtr n_GetUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSoundElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSoundElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetPath, for the UUID value.
			return Android.Runtime.JNIEnv.NewString (__this.UUID);
		}

		public virtual unsafe string UUID {
			[global::Android.Runtime.Register ("getUUID", "()Ljava/lang/String;", "GetGetUUIDHandler")]
			get {
				const string __id = "getUUID.()Ljava/lang/String;";
				// Ownership of the returned local reference passes to GetString, which releases it
				// once the managed string exists.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_downloadSound_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_;
		static Delegate GetDownloadSound_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_Handler ()
		{
			if (cb_downloadSound_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ == null)
				cb_downloadSound_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadSound_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_);
			return cb_downloadSound_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_;
		}

		/// <summary>
		/// Converts the JNI path to a string and wraps the callback object without taking its
		/// reference. It then calls the managed DownloadSound override.
		/// </summary>
		static void n_DownloadSound_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_v2TIMDownloadCallback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSoundElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSoundElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback> (native_v2TIMDownloadCallback, JniHandleOwnership.DoNotTransfer);
			__this.DownloadSound (p0, p1);
		}

		[global::Android.Runtime.Register ("downloadSound", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMDownloadCallback;)V", "GetDownloadSound_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_Handler")]
		public virtual unsafe void DownloadSound (string path, global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback v2TIMDownloadCallback)
		{
			// The path becomes a local reference owned by this method and deleted in finally, even
			// if the Java call throws.
			IntPtr native_path = Android.Runtime.JNIEnv.NewString (path);
			const string __id = "downloadSound.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMDownloadCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				// A null callback is sent to Java as a null reference. Otherwise its existing
				// handle is passed, with no new reference created.
				__args [1] = new JniArgumentValue (v2TIMDownloadCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) v2TIMDownloadCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				// Keeps the callback wrapper reachable until Java has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive (v2TIMDownloadCallback);
			}
		}

		static Delegate cb_getUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		static Delegate GetGetUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Java-to-managed path for getUrl: wraps the callback and forwards it to the managed
		/// override.
		/// </summary>
		static void n_GetUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSoundElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSoundElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetUrl (p0);
		}

		/// <summary>
		/// The URL is not returned here; it is handed to the callback. This method returns as soon
		/// as the Java method returns.
		/// </summary>
		[global::Android.Runtime.Register ("getUrl", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public virtual unsafe void GetUrl (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			const string __id = "getUrl.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

	}
}
