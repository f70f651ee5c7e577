/*
 * Wraps a Java message-element class that carries custom bytes and a description, and extends the
 * TIMElem binding. Managed calls go out through _members using "name.descriptor" strings. Java
 * calls on a managed subclass come back through the n_* callbacks, which are reached through the
 * handler names given in each Register attribute. Strings are passed as Java local references that
 * are freed after each call. Byte arrays are created on the Java side and, after a setter runs,
 * their contents are copied back, so in-place changes are visible on both sides.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMCustomElem", DoNotGenerateAcw=true)]
	public class TIMCustomElem : global::Com.Tencent.Imsdk.TIMElem {


		/// <summary>
		/// JNI handle of this Java class from _members. It hides the TIMElem value so this type
		/// reports its own class.
		/// </summary>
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

		/// <summary>
		/// These overrides give the base Object the Java class and managed type of this binding, so
		/// calls are resolved against this class and not against TIMElem.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped; transfer decides whether this wrapper
		/// owns javaReference.
		/// </summary>
		protected TIMCustomElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/constructor[@name='TIMCustomElem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMCustomElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached to this object, so one
			// managed object never gets a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass be created as its own Java type.
				// SetHandle then takes over the local reference, and FinishCreateInstance runs the
				// Java no-argument constructor on that instance.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getDesc on a managed subclass. It is built on first request
		/// and reused after that, and the Register attribute on Desc names GetGetDescHandler to
		/// reach it.
		/// </summary>
		static Delegate cb_getDesc;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetGetDescHandler ()
		{
			if (cb_getDesc == null)
				cb_getDesc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesc);
			return cb_getDesc;
		}
#pragma warning restore 0169

		[Obsolete]
		static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this. The value
			// returned to Java is a new Java string built from Desc, which a managed override may
			// supply.
			global::Com.Tencent.Imsdk.TIMCustomElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Desc);
		}

		static Delegate cb_setDesc_Ljava_lang_String_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetDesc_Ljava_lang_String_Handler ()
		{
			if (cb_setDesc_Ljava_lang_String_ == null)
				cb_setDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDesc_Ljava_lang_String_);
			return cb_setDesc_Ljava_lang_String_;
		}
#pragma warning restore 0169

		[Obsolete]
		static void n_SetDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_desc)
		{
			global::Com.Tencent.Imsdk.TIMCustomElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string argument without taking ownership, then routes it through the
			// virtual Desc setter so overrides run.
			string desc = JNIEnv.GetString (native_desc, JniHandleOwnership.DoNotTransfer);
			__this.Desc = desc;
		}

#pragma warning disable 0169
		[Obsolete ("deprecated")]
		public virtual unsafe string Desc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/method[@name='getDesc' and count(parameter)=0]"
			[Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler")]
			get {
				// Calls getDesc virtually on the Java object and converts the returned string.
				// TransferLocalRef frees the Java reference once the conversion is done.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDesc.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/method[@name='setDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDesc", "(Ljava/lang/String;)V", "GetSetDesc_Ljava_lang_String_Handler")]
			set {
				// The Java string is a local reference owned here, and the finally block deletes
				// it whether or not setDesc throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDesc.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getData, created lazily in the same way as cb_getDesc.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMCustomElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a fresh Java byte array from the managed GetData result and returns it to the
			// Java caller.
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			// Fetches the byte array from Java's getData and converts it to a managed byte[],
			// releasing the Java reference after the conversion.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getExt;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetGetExtHandler ()
		{
			if (cb_getExt == null)
				cb_getExt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExt);
			return cb_getExt;
		}
#pragma warning restore 0169

		[Obsolete]
		static IntPtr n_GetExt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMCustomElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Ext and Sound use the same callback route as Data: a Java call reaches the managed
			// virtual method, and its bytes go back as a new Java array.
			return JNIEnv.NewArray (__this.GetExt ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/method[@name='getExt' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("getExt", "()[B", "GetGetExtHandler")]
		public virtual unsafe byte[] GetExt ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExt.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getSound;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetGetSoundHandler ()
		{
			if (cb_getSound == null)
				cb_getSound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSound);
			return cb_getSound;
		}
#pragma warning restore 0169

		[Obsolete]
		static IntPtr n_GetSound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMCustomElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSound ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/method[@name='getSound' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("getSound", "()[B", "GetGetSoundHandler")]
		public virtual unsafe byte[] GetSound ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSound.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_arrayB);
			return cb_setData_arrayB;
		}

		static void n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Tencent.Imsdk.TIMCustomElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is read without taking ownership. After the managed SetData runs, the
			// bytes in data are copied back into the Java array, so an in-place change made by an
			// override reaches the Java caller. A null array skips the copy.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetData (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setData", "([B)V", "GetSetData_arrayBHandler")]
		public virtual unsafe void SetData (byte[] data)
		{
			// Creates the Java byte array that setData receives.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setData.([B)V", this, __args);
			} finally {
				// Once setData returns, the Java array's contents are copied back into data, so
				// changes Java made to the passed array appear in the caller's array; the local
				// reference is then freed. When data is null, neither step runs.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the Java call and the copy-back have both finished.
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate cb_setExt_arrayB;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetExt_arrayBHandler ()
		{
			if (cb_setExt_arrayB == null)
				cb_setExt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExt_arrayB);
			return cb_setExt_arrayB;
		}
#pragma warning restore 0169

		[Obsolete]
		static void n_SetExt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ext)
		{
			global::Com.Tencent.Imsdk.TIMCustomElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] ext = (byte[]) JNIEnv.GetArray (native_ext, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Same copy-back rule as n_SetData_arrayB, applied to ext.
			__this.SetExt (ext);
			if (ext != null)
				JNIEnv.CopyArray (ext, native_ext);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/method[@name='setExt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Obsolete ("deprecated")]
		[Register ("setExt", "([B)V", "GetSetExt_arrayBHandler")]
		public virtual unsafe void SetExt (byte[] ext)
		{
			// Same marshalling as SetData: a Java array goes in, and when ext is not null its
			// contents are copied back into ext and the local reference is freed.
			IntPtr native_ext = JNIEnv.NewArray (ext);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ext);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExt.([B)V", this, __args);
			} finally {
				if (ext != null) {
					JNIEnv.CopyArray (native_ext, ext);
					JNIEnv.DeleteLocalRef (native_ext);
				}
				global::System.GC.KeepAlive (ext);
			}
		}

		static Delegate cb_setSound_arrayB;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetSound_arrayBHandler ()
		{
			if (cb_setSound_arrayB == null)
				cb_setSound_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSound_arrayB);
			return cb_setSound_arrayB;
		}
#pragma warning restore 0169

		[Obsolete]
		static void n_SetSound_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Tencent.Imsdk.TIMCustomElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Same copy-back rule as n_SetData_arrayB, applied to the sound bytes.
			__this.SetSound (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMCustomElem']/method[@name='setSound' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Obsolete ("deprecated")]
		[Register ("setSound", "([B)V", "GetSetSound_arrayBHandler")]
		public virtual unsafe void SetSound (byte[] data)
		{
			// Same marshalling as SetData, for the sound bytes.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSound.([B)V", this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Binding table shared by every call in this class. Each member string joins the Java
		/// method name and its JNI descriptor; for example, getData.()[B means a no-argument method
		/// returning byte[].
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMCustomElem", typeof (TIMCustomElem));
	}
}
