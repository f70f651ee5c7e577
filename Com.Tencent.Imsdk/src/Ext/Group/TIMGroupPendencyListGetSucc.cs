/*
 * Wraps a Java object so managed code can read and write its identifier string, a meta object and
 * a list of pending items, and read a second meta object. Each property getter or setter calls its
 * Java method through the shared _members table, keyed by a "name.signature" string. Along the way
 * it converts between JNI handles and managed strings, peer wrappers and lists. The static cb_
 * delegates are built lazily by their Get...Handler methods and carry calls that Java makes back
 * into the managed virtual properties. That path lets a managed subclass that overrides a property
 * be reached from Java as well.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {

	/// <java-name>com/tencent/imsdk/ext/group/TIMGroupPendencyListGetSucc</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupPendencyListGetSucc", DoNotGenerateAcw=true)]
	public partial class TIMGroupPendencyListGetSucc : global::Java.Lang.Object {

		/// <summary>
		/// One peer-member table serves every instance of this class. It holds the Java class
		/// reference and caches the method IDs resolved from the "name.signature" keys used by the
		/// properties below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupPendencyListGetSucc", typeof (TIMGroupPendencyListGetSucc));

		/// <summary>
		/// Hands out the JNI class handle held by _members. It hides the base class's class_ref, so
		/// code in this class resolves against this Java class.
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
		/// ThresholdClass and ThresholdType tell Java.Lang.Object where this binding ends. Calls on
		/// an instance of a managed subclass are then dispatched through Java, so overrides on
		/// either side take effect.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected TIMGroupPendencyListGetSucc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupPendencyListGetSucc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so making
			// another one would leave the first unowned.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for this instance's runtime type with the no-argument
			// constructor. SetHandle takes ownership of the returned local reference.
			// FinishCreateInstance then completes construction against the bound handle, so the
			// three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getIdentifer; it stays null until its handler
		/// method is first asked for it.
		/// </summary>
		static Delegate? cb_getIdentifer;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards, so it is
		/// wrapped only once.
		/// </summary>
		static Delegate GetGetIdentiferHandler ()
		{
			if (cb_getIdentifer is null)
				cb_getIdentifer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifer);
			return cb_getIdentifer;
		}

		/// <summary>
		/// Runs when Java calls getIdentifer on an object with a managed peer. It looks up the
		/// wrapper for native__this without taking over the reference, reads Identifer and returns
		/// a new Java string reference to the caller.
		/// </summary>
		static IntPtr n_GetIdentifer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyListGetSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Identifer);
		}
#pragma warning restore 0169

		static Delegate? cb_setIdentifer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdentifer_Ljava_lang_String_Handler ()
		{
			if (cb_setIdentifer_Ljava_lang_String_ is null)
				cb_setIdentifer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIdentifer_Ljava_lang_String_);
			return cb_setIdentifer_Ljava_lang_String_;
		}

		static void n_SetIdentifer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifer)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyListGetSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the string's text but leaves the caller's reference for Java to
			// release.
			var identifer = JNIEnv.GetString (native_identifer, JniHandleOwnership.DoNotTransfer)!;
			__this.Identifer = identifer;
		}
#pragma warning restore 0169

		public virtual unsafe string Identifer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyListGetSucc']/method[@name='getIdentifer' and count(parameter)=0]"
			[Register ("getIdentifer", "()Ljava/lang/String;", "GetGetIdentiferHandler")]
			get {
				const string __id = "getIdentifer.()Ljava/lang/String;";

				// Virtual invocation lets a Java-side override of getIdentifer run.
				// TransferLocalRef lets GetString free the returned local reference after reading
				// it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyListGetSucc']/method[@name='setIdentifer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIdentifer", "(Ljava/lang/String;)V", "GetSetIdentifer_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIdentifer.(Ljava/lang/String;)V";
				// This local reference belongs to the setter, so the finally block deletes it even
				// when the Java call throws. Without that, repeated sets would fill the JNI local
				// reference table.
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

		static Delegate? cb_getMeta;
#pragma warning disable 0169
		static Delegate GetGetMetaHandler ()
		{
			if (cb_getMeta is null)
				cb_getMeta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeta);
			return cb_getMeta;
		}

		static IntPtr n_GetMeta (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyListGetSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for the managed Meta value for Java to use, or a
			// null reference when Meta is null.
			return JNIEnv.ToLocalJniHandle (__this.Meta);
		}
#pragma warning restore 0169

		static Delegate? cb_setMeta_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyMeta_;
#pragma warning disable 0169
		static Delegate GetSetMeta_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyMeta_Handler ()
		{
			if (cb_setMeta_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyMeta_ is null)
				cb_setMeta_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyMeta_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMeta_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyMeta_);
			return cb_setMeta_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyMeta_;
		}

		static void n_SetMeta_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyMeta_ (IntPtr jnienv, IntPtr native__this, IntPtr native_meta)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyListGetSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the incoming reference and finds or creates the managed wrapper for that
			// Java object before handing it to the property.
			var meta = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyMeta> (native_meta, JniHandleOwnership.DoNotTransfer)!;
			__this.Meta = meta;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyMeta? Meta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyListGetSucc']/method[@name='getMeta' and count(parameter)=0]"
			[Register ("getMeta", "()Lcom/tencent/imsdk/ext/group/TIMGroupPendencyMeta;", "GetGetMetaHandler")]
			get {
				const string __id = "getMeta.()Lcom/tencent/imsdk/ext/group/TIMGroupPendencyMeta;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the wrapper already tied to this Java object, or a new one,
				// and releases the local reference. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyMeta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyListGetSucc']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.ext.group.TIMGroupPendencyMeta']]"
			[Register ("setMeta", "(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyMeta;)V", "GetSetMeta_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyMeta_Handler")]
			set {
				const string __id = "setMeta.(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyMeta;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference. Otherwise the peer's own
					// handle goes straight in, so there is no local reference to delete here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so collection of the
					// wrapper cannot release the handle while Java is still using it.
					System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getPendencies;
#pragma warning disable 0169
		static Delegate GetGetPendenciesHandler ()
		{
			if (cb_getPendencies is null)
				cb_getPendencies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPendencies);
			return cb_getPendencies;
		}

		static IntPtr n_GetPendencies (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyListGetSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed list into a java.util.List local reference for the Java caller.
			return JavaList<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem>.ToLocalJniHandle (__this.Pendencies);
		}
#pragma warning restore 0169

		static Delegate? cb_setPendencies_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPendencies_Ljava_util_List_Handler ()
		{
			if (cb_setPendencies_Ljava_util_List_ is null)
				cb_setPendencies_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPendencies_Ljava_util_List_);
			return cb_setPendencies_Ljava_util_List_;
		}

		static void n_SetPendencies_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pendencies)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyListGetSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the incoming java.util.List handle into a managed list while leaving the
			// caller's reference untouched.
			var pendencies = JavaList<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem>.FromJniHandle (native_pendencies, JniHandleOwnership.DoNotTransfer)!;
			__this.Pendencies = pendencies;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem>? Pendencies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyListGetSucc']/method[@name='getPendencies' and count(parameter)=0]"
			[Register ("getPendencies", "()Ljava/util/List;", "GetGetPendenciesHandler")]
			get {
				const string __id = "getPendencies.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned java.util.List into a managed IList of
				// TIMGroupPendencyItem and releases the local reference. The property type allows
				// null.
				return JavaList<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyListGetSucc']/method[@name='setPendencies' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.ext.group.TIMGroupPendencyItem&gt;']]"
			[Register ("setPendencies", "(Ljava/util/List;)V", "GetSetPendencies_Ljava_util_List_Handler")]
			set {
				const string __id = "setPendencies.(Ljava/util/List;)V";
				// ToLocalJniHandle yields a local reference that this setter owns. That ownership
				// is why both DeleteLocalRef and KeepAlive run in the finally block.
				IntPtr native_value = JavaList<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getPendencyMeta;
#pragma warning disable 0169
		static Delegate GetGetPendencyMetaHandler ()
		{
			if (cb_getPendencyMeta is null)
				cb_getPendencyMeta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPendencyMeta);
			return cb_getPendencyMeta;
		}

		static IntPtr n_GetPendencyMeta (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyListGetSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only a getter callback exists for this property, matching the getter-only
			// PendencyMeta below.
			return JNIEnv.ToLocalJniHandle (__this.PendencyMeta);
		}
#pragma warning restore 0169

		/// <summary>
		/// This property is read-only from both sides. It fetches its value through
		/// getPendencyMeta, a separate Java call from getMeta, so its result need not be the object
		/// Meta returns.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyMeta? PendencyMeta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyListGetSucc']/method[@name='getPendencyMeta' and count(parameter)=0]"
			[Register ("getPendencyMeta", "()Lcom/tencent/imsdk/ext/group/TIMGroupPendencyMeta;", "GetGetPendencyMetaHandler")]
			get {
				const string __id = "getPendencyMeta.()Lcom/tencent/imsdk/ext/group/TIMGroupPendencyMeta;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyMeta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
