/*
 * Wraps a Java object that holds the settings of one push: title and description strings, a flag
 * that turns push off, an extension byte array, a sound name, a channel ID and a badge flag. Each
 * managed member forwards to the matching Java method through _members, turning strings and arrays
 * into Java references and releasing them afterwards. Going the other way, each n_ method is what
 * Java calls when a managed subclass overrides a member: it finds the managed peer, converts the
 * Java arguments and calls the override. The off flag is written with DisablePush and read with
 * IsDisablePush.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	[Register ("com/tencent/imsdk/v2/V2TIMOfflinePushInfo", DoNotGenerateAcw=true)]
	public class V2TIMOfflinePushInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Mirrors a Java string constant. Because it is a C# const, its text is compiled into each
		/// caller and is not read from Java at run time.
		/// </summary>
		[Register ("IOS_OFFLINE_PUSH_NO_SOUND")]
		public const string IosOfflinePushNoSound = (string) "push.no_sound";

		/// <summary>
		/// Shared JNI class and method ID cache; every getter, setter and method below looks up its
		/// Java method here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMOfflinePushInfo", typeof (V2TIMOfflinePushInfo));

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

		protected V2TIMOfflinePushInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe V2TIMOfflinePushInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java already created the object and this wrapper is only
			// being bound to it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The new Java object is bound by SetHandle before FinishCreateInstance, so the
			// wrapper already owns it when construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getDesc;
		static Delegate GetGetDescHandler ()
		{
			// Created once on first request and cached. The JNINativeWrapper delegate routes an
			// exception thrown by the managed override to the runtime's handler and keeps it from
			// crossing the JNI boundary.
			if (cb_getDesc == null)
				cb_getDesc = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDesc));
			return cb_getDesc;
		}

		static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getDesc on an object whose managed type overrides Desc.
			// DoNotTransfer leaves the incoming reference owned by the Java caller.
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Desc);
		}

		static Delegate cb_setDesc_Ljava_lang_String_;
		static Delegate GetSetDesc_Ljava_lang_String_Handler ()
		{
			if (cb_setDesc_Ljava_lang_String_ == null)
				cb_setDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetDesc_Ljava_lang_String_));
			return cb_setDesc_Ljava_lang_String_;
		}

		static void n_SetDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string reference belongs to the Java caller, so it is only read here
			// and never deleted.
			var description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Desc = description;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushInfo']/method[@name='getDesc' and count(parameter)=0]"
		public virtual unsafe string Desc {
			[Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler")]
			get {
				const string __id = "getDesc.()Ljava/lang/String;";
				try {
					// TransferLocalRef makes GetString free the returned local reference once the
					// text is copied; a null Java string gives a null Desc.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDesc", "(Ljava/lang/String;)V", "GetSetDesc_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDesc.(Ljava/lang/String;)V";
				// A null value becomes a null Java reference. Any other value is copied into a new
				// Java string whose local reference is freed in finally, so repeated sets do not
				// fill the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_isDisablePush;
		static Delegate GetIsDisablePushHandler ()
		{
			if (cb_isDisablePush == null)
				cb_isDisablePush = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsDisablePush));
			return cb_isDisablePush;
		}

		static bool n_IsDisablePush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisablePush;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushInfo']/method[@name='isDisablePush' and count(parameter)=0]"
		public virtual unsafe bool IsDisablePush {
			// Read-only in managed code; the flag is changed only through DisablePush.
			[Register ("isDisablePush", "()Z", "GetIsDisablePushHandler")]
			get {
				const string __id = "isDisablePush.()Z";
				try {
					// The Java boolean comes back already converted to a managed bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTitle;
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetTitle));
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference becomes the Java method's result; a null Title is
			// returned as a null reference.
			return JNIEnv.NewString (__this.Title);
		}

		static Delegate cb_setTitle_Ljava_lang_String_;
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetTitle_Ljava_lang_String_));
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.Title = title;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushInfo']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
				// Same ownership pattern as the Desc setter: the new Java string lives only for
				// the call and is freed even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_disablePush_Z;
		static Delegate GetDisablePush_ZHandler ()
		{
			if (cb_disablePush_Z == null)
				cb_disablePush_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_V (n_DisablePush_Z));
			return cb_disablePush_Z;
		}

		static void n_DisablePush_Z (IntPtr jnienv, IntPtr native__this, bool disable)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed DisablePush, so a subclass override also runs for calls that
			// start in Java.
			__this.DisablePush (disable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushInfo']/method[@name='disablePush' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("disablePush", "(Z)V", "GetDisablePush_ZHandler")]
		public virtual unsafe void DisablePush (bool disable)
		{
			const string __id = "disablePush.(Z)V";
			// A one-slot stack buffer carries the boolean; no Java reference is created, so there
			// is nothing to free.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (disable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setAndroidOPPOChannelID_Ljava_lang_String_;
		static Delegate GetSetAndroidOPPOChannelID_Ljava_lang_String_Handler ()
		{
			if (cb_setAndroidOPPOChannelID_Ljava_lang_String_ == null)
				cb_setAndroidOPPOChannelID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetAndroidOPPOChannelID_Ljava_lang_String_));
			return cb_setAndroidOPPOChannelID_Ljava_lang_String_;
		}

		static void n_SetAndroidOPPOChannelID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelID)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var channelID = JNIEnv.GetString (native_channelID, JniHandleOwnership.DoNotTransfer);
			__this.SetAndroidOPPOChannelID (channelID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushInfo']/method[@name='setAndroidOPPOChannelID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAndroidOPPOChannelID", "(Ljava/lang/String;)V", "GetSetAndroidOPPOChannelID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAndroidOPPOChannelID (string channelID)
		{
			const string __id = "setAndroidOPPOChannelID.(Ljava/lang/String;)V";
			// The channel ID is passed as a temporary Java string; a null channelID passes a null
			// reference.
			IntPtr native_channelID = JNIEnv.NewString (channelID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_channelID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_channelID);
			}
		}

		static Delegate cb_setExt_arrayB;
		static Delegate GetSetExt_arrayBHandler ()
		{
			if (cb_setExt_arrayB == null)
				cb_setExt_arrayB = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetExt_arrayB));
			return cb_setExt_arrayB;
		}

		static void n_SetExt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ext)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a new managed array. After the override runs,
			// CopyArray writes any change it made back into the Java array. For example, an
			// override that sets ext[0] = 9 leaves 9 in the caller's Java array. A null Java array
			// gives null and skips the copy-back.
			var ext = (byte[]) JNIEnv.GetArray (native_ext, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetExt (ext);
			if (ext != null)
				JNIEnv.CopyArray (ext, native_ext);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushInfo']/method[@name='setExt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setExt", "([B)V", "GetSetExt_arrayBHandler")]
		public virtual unsafe void SetExt (byte[] ext)
		{
			const string __id = "setExt.([B)V";
			// NewArray copies the managed bytes into a new Java byte array of the same length; for
			// example, {1, 2, 3} becomes a three-element Java array. A null ext gives a null
			// reference.
			IntPtr native_ext = JNIEnv.NewArray (ext);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ext);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the Java call, changes Java made to the array are copied back into ext,
				// and then the local reference is freed. Both steps are skipped for a null ext,
				// since no Java array was made.
				if (ext != null) {
					JNIEnv.CopyArray (native_ext, ext);
					JNIEnv.DeleteLocalRef (native_ext);
				}
				// Keeps ext reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (ext);
			}
		}

		static Delegate cb_setIOSSound_Ljava_lang_String_;
		static Delegate GetSetIOSSound_Ljava_lang_String_Handler ()
		{
			if (cb_setIOSSound_Ljava_lang_String_ == null)
				cb_setIOSSound_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetIOSSound_Ljava_lang_String_));
			return cb_setIOSSound_Ljava_lang_String_;
		}

		static void n_SetIOSSound_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sound)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sound = JNIEnv.GetString (native_sound, JniHandleOwnership.DoNotTransfer);
			__this.SetIOSSound (sound);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushInfo']/method[@name='setIOSSound' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setIOSSound", "(Ljava/lang/String;)V", "GetSetIOSSound_Ljava_lang_String_Handler")]
		public virtual unsafe void SetIOSSound (string sound)
		{
			const string __id = "setIOSSound.(Ljava/lang/String;)V";
			// The sound name crosses as a temporary Java string that is freed in finally; null
			// passes a null reference.
			IntPtr native_sound = JNIEnv.NewString (sound);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sound);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sound);
			}
		}

		static Delegate cb_setIgnoreIOSBadge_Z;
		static Delegate GetSetIgnoreIOSBadge_ZHandler ()
		{
			if (cb_setIgnoreIOSBadge_Z == null)
				cb_setIgnoreIOSBadge_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_V (n_SetIgnoreIOSBadge_Z));
			return cb_setIgnoreIOSBadge_Z;
		}

		static void n_SetIgnoreIOSBadge_Z (IntPtr jnienv, IntPtr native__this, bool ignoreIOSBadge)
		{
			var __this = global::Java.Lang.Object.GetObject<V2TIMOfflinePushInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed method, so a subclass override of SetIgnoreIOSBadge sees
			// calls that come from Java.
			__this.SetIgnoreIOSBadge (ignoreIOSBadge);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushInfo']/method[@name='setIgnoreIOSBadge' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIgnoreIOSBadge", "(Z)V", "GetSetIgnoreIOSBadge_ZHandler")]
		public virtual unsafe void SetIgnoreIOSBadge (bool ignoreIOSBadge)
		{
			const string __id = "setIgnoreIOSBadge.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The boolean is passed by value in a single stack slot, and there is no reference to
			// release afterwards.
			__args [0] = new JniArgumentValue (ignoreIOSBadge);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
