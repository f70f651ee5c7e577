/*
 * Binds a Java message-listener class to .NET so calls can cross in both directions. When managed
 * code calls one of the four receive methods, the method converts its arguments to JNI values,
 * invokes the Java method and frees the local references it made. When Java calls one of those
 * methods on an object backed by a managed subclass, a static n_ handler rebuilds the managed
 * arguments and dispatches to the override; each Register attribute names the getter that supplies
 * that handler's delegate. Both paths resolve the Java class and methods through the shared
 * _members table. The internal invoker class wraps Java instances of this abstract class that have
 * no managed subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSimpleMsgListener", DoNotGenerateAcw=true)]
	public abstract class V2TIMSimpleMsgListener : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class and the method lookups for this binding, keyed by the JNI class
		/// name. Every member here finds its Java counterpart through it, so the name and each __id
		/// signature must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSimpleMsgListener", typeof (V2TIMSimpleMsgListener));

		/// <summary>
		/// Raw JNI handle of the Java class. The new modifier hides the parent's member of the same
		/// name, so code that refers to this type gets this Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and which managed
		/// type this binding stands for. The invoke helpers compare an instance's actual type
		/// against them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// over the given JNI reference.
		/// </summary>
		protected V2TIMSimpleMsgListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object for this wrapper. Handle is non-zero only if the peer was
		/// already bound to a Java object before this constructor ran, for example during
		/// activation from Java. The early return then avoids creating a second Java object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMSimpleMsgListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass get its own matching Java class. SetHandle
			// runs before FinishCreateInstance runs the Java constructor, so the peer is already
			// registered if Java calls back into it during construction.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the local reference returned for the new object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Marshaling delegate for the Java-to-managed path. It is created on first request and
		/// reused after that. OnRecvC2CCustomMessage's Register attribute names the getter below as
		/// its connector.
		/// </summary>
		static Delegate cb_onRecvC2CCustomMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_arrayB;
		static Delegate GetOnRecvC2CCustomMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_arrayBHandler ()
		{
			if (cb_onRecvC2CCustomMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_arrayB == null)
				cb_onRecvC2CCustomMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnRecvC2CCustomMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_arrayB);
			return cb_onRecvC2CCustomMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_arrayB;
		}

		/// <summary>
		/// Runs when Java invokes onRecvC2CCustomMessage on a managed subclass. It finds the
		/// managed peer for native__this and converts each argument with DoNotTransfer, because
		/// Java still owns those references. It then calls the virtual override.
		/// </summary>
		static void n_OnRecvC2CCustomMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_msgID, IntPtr native_sender, IntPtr native_customData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_msgID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMUserInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMUserInfo> (native_sender, JniHandleOwnership.DoNotTransfer);
			// p2 is a managed copy of the Java array, so any bytes the override writes are pushed
			// back into the Java array after the call. When the array is null, that copy is
			// skipped.
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_customData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnRecvC2CCustomMessage (p0, p1, p2);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_customData);
		}

		/// <summary>
		/// Managed-to-Java path. The cleanup sits in finally, so the local references are freed
		/// even if the Java call throws.
		/// </summary>
		[global::Android.Runtime.Register ("onRecvC2CCustomMessage", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMUserInfo;[B)V", "GetOnRecvC2CCustomMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_arrayBHandler")]
		public virtual unsafe void OnRecvC2CCustomMessage (string msgID, global::Com.Tencent.Imsdk.V2.V2TIMUserInfo sender, byte[] customData)
		{
			// NewString and NewArray create JNI local references that this method owns and deletes
			// in finally.
			IntPtr native_msgID = Android.Runtime.JNIEnv.NewString (msgID);
			IntPtr native_customData = Android.Runtime.JNIEnv.NewArray (customData);
			const string __id = "onRecvC2CCustomMessage.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMUserInfo;[B)V";
			try {
				// Three slots, filled in the order of the Java descriptor in __id: msgID, sender,
				// customData.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_msgID);
				// A null sender is passed to Java as a null reference.
				__args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
				__args [2] = new JniArgumentValue (native_customData);
				// If this instance is a managed subclass, the helper calls the Java method
				// non-virtually on this class. An override that calls base then reaches the Java
				// code instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msgID);
				// The Java method may have changed the array, so its contents are copied back into
				// customData before the local reference is dropped. When customData is null, both
				// steps are skipped.
				if (customData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_customData, customData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customData);
				}
				// Keeps sender and customData reachable until the Java call has returned, so they
				// are not collected while Java still uses their handles.
				GC.KeepAlive (sender);
				GC.KeepAlive (customData);
			}
		}

		static Delegate cb_onRecvC2CTextMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_Ljava_lang_String_;
		static Delegate GetOnRecvC2CTextMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_Ljava_lang_String_Handler ()
		{
			if (cb_onRecvC2CTextMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_Ljava_lang_String_ == null)
				cb_onRecvC2CTextMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnRecvC2CTextMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_Ljava_lang_String_);
			return cb_onRecvC2CTextMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the custom-message handler, but the text arrives as a Java string. Nothing
		/// is copied back afterwards.
		/// </summary>
		static void n_OnRecvC2CTextMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msgID, IntPtr native_sender, IntPtr native_text)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_msgID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMUserInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMUserInfo> (native_sender, JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvC2CTextMessage (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("onRecvC2CTextMessage", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMUserInfo;Ljava/lang/String;)V", "GetOnRecvC2CTextMessage_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMUserInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void OnRecvC2CTextMessage (string msgID, global::Com.Tencent.Imsdk.V2.V2TIMUserInfo sender, string text)
		{
			// Both strings become local references owned here and deleted in finally. Text needs
			// no copy-back, unlike the byte array.
			IntPtr native_msgID = Android.Runtime.JNIEnv.NewString (msgID);
			IntPtr native_text = Android.Runtime.JNIEnv.NewString (text);
			const string __id = "onRecvC2CTextMessage.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMUserInfo;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_msgID);
				__args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
				__args [2] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msgID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (sender);
			}
		}

		/// <summary>
		/// The group variant has four object arguments because of the extra groupID, so its
		/// delegate type is _JniMarshal_PPLLLL_V rather than the three-argument type.
		/// </summary>
		static Delegate cb_onRecvGroupCustomMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_arrayB;
		static Delegate GetOnRecvGroupCustomMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_arrayBHandler ()
		{
			if (cb_onRecvGroupCustomMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_arrayB == null)
				cb_onRecvGroupCustomMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnRecvGroupCustomMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_arrayB);
			return cb_onRecvGroupCustomMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_arrayB;
		}

		static void n_OnRecvGroupCustomMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_msgID, IntPtr native_groupID, IntPtr native_sender, IntPtr native_customData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_msgID, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_sender, JniHandleOwnership.DoNotTransfer);
			// As with the direct-message handler, the bytes are copied out and then written back
			// into the Java array after the override returns.
			byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_customData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnRecvGroupCustomMessage (p0, p1, p2, p3);
			if (p3 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p3, native_customData);
		}

		[global::Android.Runtime.Register ("onRecvGroupCustomMessage", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;[B)V", "GetOnRecvGroupCustomMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_arrayBHandler")]
		public virtual unsafe void OnRecvGroupCustomMessage (string msgID, string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo sender, byte[] customData)
		{
			IntPtr native_msgID = Android.Runtime.JNIEnv.NewString (msgID);
			IntPtr native_groupID = Android.Runtime.JNIEnv.NewString (groupID);
			IntPtr native_customData = Android.Runtime.JNIEnv.NewArray (customData);
			const string __id = "onRecvGroupCustomMessage.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;[B)V";
			try {
				// Four slots, in the order of the Java descriptor: msgID, groupID, sender,
				// customData. Reordering them would send the values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_msgID);
				__args [1] = new JniArgumentValue (native_groupID);
				__args [2] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
				__args [3] = new JniArgumentValue (native_customData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msgID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupID);
				// The array is copied back so that changes made on the Java side show up in
				// customData. The copy and the delete are skipped when customData is null.
				if (customData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_customData, customData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customData);
				}
				GC.KeepAlive (sender);
				GC.KeepAlive (customData);
			}
		}

		static Delegate cb_onRecvGroupTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_;
		static Delegate GetOnRecvGroupTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_Handler ()
		{
			if (cb_onRecvGroupTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_ == null)
				cb_onRecvGroupTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnRecvGroupTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_);
			return cb_onRecvGroupTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the group custom-message handler, with the last argument read as a string
		/// instead of copied as bytes.
		/// </summary>
		static void n_OnRecvGroupTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msgID, IntPtr native_groupID, IntPtr native_sender, IntPtr native_text)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_msgID, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_sender, JniHandleOwnership.DoNotTransfer);
			string p3 = Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvGroupTextMessage (p0, p1, p2, p3);
		}

		[global::Android.Runtime.Register ("onRecvGroupTextMessage", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/lang/String;)V", "GetOnRecvGroupTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void OnRecvGroupTextMessage (string msgID, string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo sender, string text)
		{
			// Three local strings are created here and all three are deleted in finally, whether
			// or not the Java call succeeds.
			IntPtr native_msgID = Android.Runtime.JNIEnv.NewString (msgID);
			IntPtr native_groupID = Android.Runtime.JNIEnv.NewString (groupID);
			IntPtr native_text = Android.Runtime.JNIEnv.NewString (text);
			const string __id = "onRecvGroupTextMessage.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_msgID);
				__args [1] = new JniArgumentValue (native_groupID);
				__args [2] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
				__args [3] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msgID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (sender);
			}
		}

	}

	/// <summary>
	/// Concrete subclass used when a Java object of this abstract class must be wrapped and no
	/// managed subclass exists. It adds no behavior, so every call uses the inherited Java
	/// invocations.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSimpleMsgListener", DoNotGenerateAcw=true)]
	internal class V2TIMSimpleMsgListenerInvoker : V2TIMSimpleMsgListener {

		public V2TIMSimpleMsgListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own _members entry makes ThresholdType report the invoker type. Calls on an invoker
		/// therefore go to Java virtually and reach whatever the real Java object implements.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSimpleMsgListener", typeof (V2TIMSimpleMsgListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
