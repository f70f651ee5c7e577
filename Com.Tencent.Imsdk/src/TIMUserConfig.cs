/*
 * Exposes the Java TIMUserConfig class to C# through JNI. Each property or method looks up a Java
 * method or field by its signature string in the shared _members cache, invokes it on the Java
 * object behind this wrapper, and converts references in and out under JniHandleOwnership rules.
 * For calls from Java into C#, each virtual member has three parts: a static cb_ delegate, a
 * Get...Handler method that builds that delegate on first use, and an n_ method that finds the
 * managed peer for the Java this and forwards to the C# member. The listener setters return Java's
 * result as a TIMUserConfig, so calls can be chained. The four friendship events share one
 * listener implementor, which is assigned to FriendshipListener when a handler is added and
 * cleared once the implementor has no handlers left.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/tencent/imsdk/TIMUserConfig", DoNotGenerateAcw=true)]
	public class TIMUserConfig : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member below. It holds the Java class for this binding and resolves
		/// method and field IDs from the signature strings passed to it, of the form
		/// name.(arguments)return. A typo in one of those strings only fails when that member is
		/// first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMUserConfig", typeof (TIMUserConfig));

		/// <summary>
		/// Gives the raw class handle to other code in this assembly. The reference is owned by
		/// _members, so callers must use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The same handle that ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared cache to the Java.Interop base class, so that base-class calls on this
		/// instance resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. The runtime uses them to tell an instance of exactly this type
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is TIMUserConfig itself and not the
			// runtime type of a subclass instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// says whether this wrapper takes over the given JNI reference or must leave it alone.
		/// GetObject calls this constructor when a Java reference needs a managed peer.
		/// </summary>
		protected TIMUserConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/field[@name='msgRevokedListener']"
		[Register ("msgRevokedListener")]
		protected global::Com.Tencent.Imsdk.Common.IMBaseListener MsgRevokedListener {
			get {
				// Reads the Java instance field directly rather than calling a getter.
				// GetObjectValue returns a local reference, TransferLocalRef hands that reference
				// to the wrapper GetObject returns, and a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMBaseListener> (_members.InstanceFields.GetObjectValue ("msgRevokedListener.Lcom/tencent/imsdk/common/IMBaseListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle creates a new local reference that this setter owns, or
				// IntPtr.Zero when value is null.
				IntPtr value_local     = JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes the field through the cached field ID. The field is typed as the
					// common base listener, so any IMBaseListener can be stored here.
					_members.InstanceFields.SetValue ("msgRevokedListener.Lcom/tencent/imsdk/common/IMBaseListener;", this, new JniObjectReference (value_local));
				} finally {
							// Deleting in finally frees the local reference even if SetValue
							// throws. Local reference slots are limited per JNI frame, so repeated
							// leaks in a long call could exhaust them.
							global::Android.Runtime.JNIEnv.DeleteLocalRef (value_local);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/field[@name='receiptListener']"
		[Register ("receiptListener")]
		protected global::Com.Tencent.Imsdk.Common.IMBaseListener ReceiptListener {
			get {
				// Same read path as MsgRevokedListener, against the receiptListener field. The
				// field is typed as IMBaseListener, whereas MessageReceiptListener further down
				// returns the receipt-specific interface by calling the Java getter.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMBaseListener> (_members.InstanceFields.GetObjectValue ("receiptListener.Lcom/tencent/imsdk/common/IMBaseListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null receipt listener becomes IntPtr.Zero and writes a null into the Java
				// field.
				IntPtr value_local     = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("receiptListener.Lcom/tencent/imsdk/common/IMBaseListener;", this, new JniObjectReference (value_local));
				} finally {
							// Releases the temporary local reference on every path out of the
							// setter, including when SetValue throws.
							global::Android.Runtime.JNIEnv.DeleteLocalRef (value_local);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/field[@name='isReadReceiptEnabled']"
		[Register ("isReadReceiptEnabled")]
		protected bool IsReadReceiptEnabled {
			get {
				// Reads the boolean field through its Z signature, with no reference handling.
				// This bypasses the Java getter, whereas ReadReceiptEnabled calls
				// isReadReceiptEnabled and setReadReceiptEnabled.
				return _members.InstanceFields.GetBooleanValue ("isReadReceiptEnabled.Z", this);
			}
			set {
				// Writes the field directly, so any logic in the Java setter setReadReceiptEnabled
				// does not run.
				_members.InstanceFields.SetValue ("isReadReceiptEnabled.Z", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/constructor[@name='TIMUserConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMUserConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java no-argument constructor. It selects which Java
			// constructor _members resolves.
			const string __id = "()V";

			// Handle is already set when the runtime builds this managed peer for a Java object
			// that already exists. Returning early keeps the constructor from creating a second
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, passing the runtime type. For a managed subclass, the
			// object is allocated from the subclass's Java class, so Java calls can reach the C#
			// overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Must run before FinishCreateInstance. It takes over the local reference as the
			// handle this wrapper owns, so code reached during Java construction can map the Java
			// object back to this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor when the previous step only
			// allocated the object. When StartCreateInstance already constructed the object, this
			// step has nothing left to do.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/constructor[@name='TIMUserConfig' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMUserConfig']]"
		[Register (".ctor", "(Lcom/tencent/imsdk/TIMUserConfig;)V", "")]
		public unsafe TIMUserConfig (global::Com.Tencent.Imsdk.TIMUserConfig config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor that takes another TIMUserConfig. What it copies
			// is decided on the Java side.
			const string __id = "(Lcom/tencent/imsdk/TIMUserConfig;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// A one-slot argument buffer on the stack. It stays valid only inside this method,
				// which is why the constructor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config reaches Java as a null reference (IntPtr.Zero). Otherwise the
				// wrapper's own handle is passed and stays owned by config.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps config reachable until both JNI calls have returned. Without it, config
				// could be collected and its handle released while Java is still reading the
				// argument.
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches n_GetConnectionListener. It stays null until
		/// the connector method below is first asked for it.
		/// </summary>
		static Delegate cb_getConnectionListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on ConnectionListener. The runtime asks for it
		/// when a managed subclass overrides the property, so Java calls to getConnectionListener
		/// land in C#.
		/// </summary>
		static Delegate GetGetConnectionListenerHandler ()
		{
			// Creates the delegate on the first request and reuses it after that. Keeping it in a
			// static field also keeps it from being collected while native code may still call it.
			if (cb_getConnectionListener == null)
				cb_getConnectionListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionListener);
			return cb_getConnectionListener;
		}

		/// <summary>
		/// Entry point for Java. jnienv is the JNI environment and native__this is the Java object
		/// whose getter was called.
		/// </summary>
		static IntPtr n_GetConnectionListener (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling native frame. The managed
			// peer must not take it over or delete it.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the C# property, which may be an override, and returns a new local reference
			// for Java to receive. A null listener becomes a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ConnectionListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getConnectionListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.ITIMConnListener ConnectionListener {
			// Binds this getter to Java getConnectionListener and names
			// GetGetConnectionListenerHandler as its connector. There is no setter;
			// SetConnectionListener further down is the way to change it.
			[Register ("getConnectionListener", "()Lcom/tencent/imsdk/TIMConnListener;", "GetGetConnectionListenerHandler")]
			get {
				// The key _members uses to find the Java method: method name, a dot, then its JNI
				// signature.
				const string __id = "getConnectionListener.()Lcom/tencent/imsdk/TIMConnListener;";
				try {
					// Returns a local reference. TransferLocalRef gives it to the wrapper
					// GetObject produces, so the caller has nothing to release, and a Java null
					// comes back as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMConnListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFriendshipListener that should reach a C# override.
		/// </summary>
		static Delegate cb_getFriendshipListener;
#pragma warning disable 0169
		/// <summary>
		/// Built once on first request and returned unchanged after that.
		/// </summary>
		static Delegate GetGetFriendshipListenerHandler ()
		{
			if (cb_getFriendshipListener == null)
				cb_getFriendshipListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFriendshipListener);
			return cb_getFriendshipListener;
		}

		static IntPtr n_GetFriendshipListener (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this to its managed peer without taking ownership of the reference.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever the C# getter returns, possibly the implementor installed by the friendship
			// events, is handed back to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FriendshipListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setFriendshipListener that should reach a C# override
		/// of the setter.
		/// </summary>
		static Delegate cb_setFriendshipListener_Lcom_tencent_imsdk_friendship_TIMFriendshipListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter's Register attribute. It is separate from the getter's
		/// connector because Java sees two distinct methods.
		/// </summary>
		static Delegate GetSetFriendshipListener_Lcom_tencent_imsdk_friendship_TIMFriendshipListener_Handler ()
		{
			if (cb_setFriendshipListener_Lcom_tencent_imsdk_friendship_TIMFriendshipListener_ == null)
				cb_setFriendshipListener_Lcom_tencent_imsdk_friendship_TIMFriendshipListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFriendshipListener_Lcom_tencent_imsdk_friendship_TIMFriendshipListener_);
			return cb_setFriendshipListener_Lcom_tencent_imsdk_friendship_TIMFriendshipListener_;
		}

		/// <summary>
		/// native_friendshipListener is the argument Java passed. It may be a null reference.
		/// </summary>
		static void n_SetFriendshipListener_Lcom_tencent_imsdk_friendship_TIMFriendshipListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_friendshipListener)
		{
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java listener as its C# interface with DoNotTransfer, since the
			// native frame still owns the reference. A null reference gives a null listener.
			global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener friendshipListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener> (native_friendshipListener, JniHandleOwnership.DoNotTransfer);
			// Routes through the C# setter, so an override sees the assignment before, or instead
			// of, the Java setter.
			__this.FriendshipListener = friendshipListener;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getFriendshipListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener FriendshipListener {
			// Binds the getter to Java getFriendshipListener. The friendship events at the end of
			// the class assign their shared implementor to this property and clear it through this
			// property too.
			[Register ("getFriendshipListener", "()Lcom/tencent/imsdk/friendship/TIMFriendshipListener;", "GetGetFriendshipListenerHandler")]
			get {
				// Key used to look up getFriendshipListener in the member cache.
				const string __id = "getFriendshipListener.()Lcom/tencent/imsdk/friendship/TIMFriendshipListener;";
				try {
					// The local reference returned here is handed to GetObject below with
					// TransferLocalRef, which takes care of it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java setFriendshipListener. Assigning here replaces whatever
			// listener the friendship events installed on the Java side.
			[Register ("setFriendshipListener", "(Lcom/tencent/imsdk/friendship/TIMFriendshipListener;)V", "GetSetFriendshipListener_Lcom_tencent_imsdk_friendship_TIMFriendshipListener_Handler")]
			set {
				// Key for setFriendshipListener, which takes one listener and returns nothing.
				const string __id = "setFriendshipListener.(Lcom/tencent/imsdk/friendship/TIMFriendshipListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's handle without transferring it, or IntPtr.Zero for
					// null, which clears the Java listener.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A void call; Java stores the reference itself, so nothing is returned to
					// convert.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the JNI call returns, so its handle stays valid
					// throughout.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getGroupAssistantListener.
		/// </summary>
		static Delegate cb_getGroupAssistantListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the GroupAssistantListener getter. It is created lazily like the others.
		/// </summary>
		static Delegate GetGetGroupAssistantListenerHandler ()
		{
			if (cb_getGroupAssistantListener == null)
				cb_getGroupAssistantListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupAssistantListener);
			return cb_getGroupAssistantListener;
		}

		static IntPtr n_GetGroupAssistantListener (IntPtr jnienv, IntPtr native__this)
		{
			// The same peer lookup as every n_ method: borrow the Java this and find or create its
			// C# wrapper.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the listener returned by the C# getter into a local reference owned by the
			// Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GroupAssistantListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setGroupAssistantListener.
		/// </summary>
		static Delegate cb_setGroupAssistantListener_Lcom_tencent_imsdk_common_IMBaseListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter, referenced by name from its Register attribute.
		/// </summary>
		static Delegate GetSetGroupAssistantListener_Lcom_tencent_imsdk_common_IMBaseListener_Handler ()
		{
			if (cb_setGroupAssistantListener_Lcom_tencent_imsdk_common_IMBaseListener_ == null)
				cb_setGroupAssistantListener_Lcom_tencent_imsdk_common_IMBaseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupAssistantListener_Lcom_tencent_imsdk_common_IMBaseListener_);
			return cb_setGroupAssistantListener_Lcom_tencent_imsdk_common_IMBaseListener_;
		}

		/// <summary>
		/// native_groupAssistantListener is a Java reference that this method only borrows.
		/// </summary>
		static void n_SetGroupAssistantListener_Lcom_tencent_imsdk_common_IMBaseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupAssistantListener)
		{
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as the common base listener type, with DoNotTransfer because Java
			// keeps ownership.
			global::Com.Tencent.Imsdk.Common.IMBaseListener groupAssistantListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMBaseListener> (native_groupAssistantListener, JniHandleOwnership.DoNotTransfer);
			// Forwards to the C# setter, which may be a subclass override.
			__this.GroupAssistantListener = groupAssistantListener;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getGroupAssistantListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.Common.IMBaseListener GroupAssistantListener {
			// Binds the getter to Java getGroupAssistantListener. Unlike the other listeners, it
			// is typed as the common base listener.
			[Register ("getGroupAssistantListener", "()Lcom/tencent/imsdk/common/IMBaseListener;", "GetGetGroupAssistantListenerHandler")]
			get {
				// Signature key for getGroupAssistantListener.
				const string __id = "getGroupAssistantListener.()Lcom/tencent/imsdk/common/IMBaseListener;";
				try {
					// Virtual JNI call on this Java object with no arguments. The result is a
					// local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the new wrapper responsible for the returned
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMBaseListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java setGroupAssistantListener.
			[Register ("setGroupAssistantListener", "(Lcom/tencent/imsdk/common/IMBaseListener;)V", "GetSetGroupAssistantListener_Lcom_tencent_imsdk_common_IMBaseListener_Handler")]
			set {
				// Signature key for setGroupAssistantListener.
				const string __id = "setGroupAssistantListener.(Lcom/tencent/imsdk/common/IMBaseListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null listener is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls the Java setter. An exception thrown on the Java side surfaces from
					// this call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed listener alive across the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getGroupEventListener.
		/// </summary>
		static Delegate cb_getGroupEventListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the GroupEventListener getter, created on first use.
		/// </summary>
		static Delegate GetGetGroupEventListenerHandler ()
		{
			if (cb_getGroupEventListener == null)
				cb_getGroupEventListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupEventListener);
			return cb_getGroupEventListener;
		}

		static IntPtr n_GetGroupEventListener (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this and finds its C# peer.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# getter's result to Java as a fresh local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GroupEventListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getGroupEventListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.ITIMGroupEventListener GroupEventListener {
			// Binds the getter to Java getGroupEventListener. It is read-only here;
			// SetGroupEventListener below changes it and returns the config for chaining.
			[Register ("getGroupEventListener", "()Lcom/tencent/imsdk/TIMGroupEventListener;", "GetGetGroupEventListenerHandler")]
			get {
				// Signature key for getGroupEventListener.
				const string __id = "getGroupEventListener.()Lcom/tencent/imsdk/TIMGroupEventListener;";
				try {
					// The JNI call made on the Java object behind this wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as ITIMGroupEventListener, or returns null when Java
					// returns null.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMGroupEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getGroupSettings.
		/// </summary>
		static Delegate cb_getGroupSettings;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the GroupSettings getter.
		/// </summary>
		static Delegate GetGetGroupSettingsHandler ()
		{
			if (cb_getGroupSettings == null)
				cb_getGroupSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupSettings);
			return cb_getGroupSettings;
		}

		static IntPtr n_GetGroupSettings (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the Java this; no ownership changes.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TIMGroupSettings is a class rather than a listener interface, but it crosses JNI the
			// same way, as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GroupSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setGroupSettings.
		/// </summary>
		static Delegate cb_setGroupSettings_Lcom_tencent_imsdk_TIMGroupSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the GroupSettings setter.
		/// </summary>
		static Delegate GetSetGroupSettings_Lcom_tencent_imsdk_TIMGroupSettings_Handler ()
		{
			if (cb_setGroupSettings_Lcom_tencent_imsdk_TIMGroupSettings_ == null)
				cb_setGroupSettings_Lcom_tencent_imsdk_TIMGroupSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupSettings_Lcom_tencent_imsdk_TIMGroupSettings_);
			return cb_setGroupSettings_Lcom_tencent_imsdk_TIMGroupSettings_;
		}

		/// <summary>
		/// native_groupSettings may be a null reference; GetObject then yields null.
		/// </summary>
		static void n_SetGroupSettings_Lcom_tencent_imsdk_TIMGroupSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupSettings)
		{
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java settings object without taking its reference.
			global::Com.Tencent.Imsdk.TIMGroupSettings groupSettings = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings> (native_groupSettings, JniHandleOwnership.DoNotTransfer);
			// Hands the value to the C# setter, which may be overridden.
			__this.GroupSettings = groupSettings;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getGroupSettings' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupSettings GroupSettings {
			// Binds the getter to Java getGroupSettings.
			[Register ("getGroupSettings", "()Lcom/tencent/imsdk/TIMGroupSettings;", "GetGetGroupSettingsHandler")]
			get {
				// Signature key for getGroupSettings.
				const string __id = "getGroupSettings.()Lcom/tencent/imsdk/TIMGroupSettings;";
				try {
					// Invokes the Java getter on this object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned settings object is wrapped and now owns the reference; a Java
					// null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java setGroupSettings.
			[Register ("setGroupSettings", "(Lcom/tencent/imsdk/TIMGroupSettings;)V", "GetSetGroupSettings_Lcom_tencent_imsdk_TIMGroupSettings_Handler")]
			set {
				// Signature key for setGroupSettings.
				const string __id = "setGroupSettings.(Lcom/tencent/imsdk/TIMGroupSettings;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the settings handle, or IntPtr.Zero for null, without giving up
					// ownership.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Runs the Java setter on this object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the settings wrapper reachable until after the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isAutoReportEnabled.
		/// </summary>
		static Delegate cb_isAutoReportEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a boolean getter. The delegate returns a bool directly rather than a
		/// reference.
		/// </summary>
		static Delegate GetIsAutoReportEnabledHandler ()
		{
			if (cb_isAutoReportEnabled == null)
				cb_isAutoReportEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoReportEnabled);
			return cb_isAutoReportEnabled;
		}

		static bool n_IsAutoReportEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this to find the C# peer.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes straight back as a JNI boolean; no reference is created.
			return __this.IsAutoReportEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='isAutoReportEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsAutoReportEnabled {
			// Binds the read-only getter to Java isAutoReportEnabled. The flag is changed through
			// DisableAutoReport, which is a separate Java call.
			[Register ("isAutoReportEnabled", "()Z", "GetIsAutoReportEnabledHandler")]
			get {
				// Key for isAutoReportEnabled, which returns a boolean (Z).
				const string __id = "isAutoReportEnabled.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the value itself, so there is no
					// reference to wrap or release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMessageReceiptListener.
		/// </summary>
		static Delegate cb_getMessageReceiptListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MessageReceiptListener getter.
		/// </summary>
		static Delegate GetGetMessageReceiptListenerHandler ()
		{
			if (cb_getMessageReceiptListener == null)
				cb_getMessageReceiptListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageReceiptListener);
			return cb_getMessageReceiptListener;
		}

		static IntPtr n_GetMessageReceiptListener (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the C# getter's listener to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MessageReceiptListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getMessageReceiptListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener MessageReceiptListener {
			// Calls the Java getter, not the receiptListener field that ReceiptListener reads. It
			// returns the receipt-specific interface, and its setter is SetMessageReceiptListener.
			[Register ("getMessageReceiptListener", "()Lcom/tencent/imsdk/ext/message/TIMMessageReceiptListener;", "GetGetMessageReceiptListenerHandler")]
			get {
				// Signature key for getMessageReceiptListener.
				const string __id = "getMessageReceiptListener.()Lcom/tencent/imsdk/ext/message/TIMMessageReceiptListener;";
				try {
					// Local reference result, taken over by the wrapper below.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMessageRevokedListener.
		/// </summary>
		static Delegate cb_getMessageRevokedListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MessageRevokedListener getter.
		/// </summary>
		static Delegate GetGetMessageRevokedListenerHandler ()
		{
			if (cb_getMessageRevokedListener == null)
				cb_getMessageRevokedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageRevokedListener);
			return cb_getMessageRevokedListener;
		}

		static IntPtr n_GetMessageRevokedListener (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this without taking ownership.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the returned listener into a local reference for Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MessageRevokedListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getMessageRevokedListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener MessageRevokedListener {
			// Goes through the Java getter, while MsgRevokedListener reads the msgRevokedListener
			// field directly. The setter is SetMessageRevokedListener.
			[Register ("getMessageRevokedListener", "()Lcom/tencent/imsdk/ext/message/TIMMessageRevokedListener;", "GetGetMessageRevokedListenerHandler")]
			get {
				// Signature key for getMessageRevokedListener.
				const string __id = "getMessageRevokedListener.()Lcom/tencent/imsdk/ext/message/TIMMessageRevokedListener;";
				try {
					// Invokes the Java getter on this object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as ITIMMessageRevokedListener.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isReadReceiptEnabled.
		/// </summary>
		static Delegate cb_isReadReceiptEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ReadReceiptEnabled getter.
		/// </summary>
		static Delegate GetIsReadReceiptEnabledHandler ()
		{
			if (cb_isReadReceiptEnabled == null)
				cb_isReadReceiptEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadReceiptEnabled);
			return cb_isReadReceiptEnabled;
		}

		static bool n_IsReadReceiptEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the C# peer for the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# getter's boolean, which an override may compute differently from
			// Java.
			return __this.ReadReceiptEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setReadReceiptEnabled.
		/// </summary>
		static Delegate cb_setReadReceiptEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter. The delegate takes a bool argument and returns nothing.
		/// </summary>
		static Delegate GetSetReadReceiptEnabled_ZHandler ()
		{
			if (cb_setReadReceiptEnabled_Z == null)
				cb_setReadReceiptEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReadReceiptEnabled_Z);
			return cb_setReadReceiptEnabled_Z;
		}

		/// <summary>
		/// readReceiptEnabled arrives already converted to bool, so no lookup is needed for it.
		/// </summary>
		static void n_SetReadReceiptEnabled_Z (IntPtr jnienv, IntPtr native__this, bool readReceiptEnabled)
		{
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the C# setter.
			__this.ReadReceiptEnabled = readReceiptEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='isReadReceiptEnabled' and count(parameter)=0]"
		public virtual unsafe bool ReadReceiptEnabled {
			// Binds the getter to Java isReadReceiptEnabled. EnableReadReceipt below is a separate
			// chaining call that takes the same kind of flag.
			[Register ("isReadReceiptEnabled", "()Z", "GetIsReadReceiptEnabledHandler")]
			get {
				// Key for isReadReceiptEnabled, which returns Z.
				const string __id = "isReadReceiptEnabled.()Z";
				try {
					// Plain boolean result; no reference handling.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds the setter to Java setReadReceiptEnabled.
			[Register ("setReadReceiptEnabled", "(Z)V", "GetSetReadReceiptEnabled_ZHandler")]
			set {
				// Key for setReadReceiptEnabled, which takes Z and returns void.
				const string __id = "setReadReceiptEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool is copied into the argument slot, so unlike the reference setters no
					// GC.KeepAlive is needed.
					__args [0] = new JniArgumentValue (value);
					// Runs the Java setter on this object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getRefreshListener.
		/// </summary>
		static Delegate cb_getRefreshListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the RefreshListener getter.
		/// </summary>
		static Delegate GetGetRefreshListenerHandler ()
		{
			if (cb_getRefreshListener == null)
				cb_getRefreshListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRefreshListener);
			return cb_getRefreshListener;
		}

		static IntPtr n_GetRefreshListener (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# getter's listener to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RefreshListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getRefreshListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.ITIMRefreshListener RefreshListener {
			// Binds the read-only getter to Java getRefreshListener. SetRefreshListener below
			// changes it.
			[Register ("getRefreshListener", "()Lcom/tencent/imsdk/TIMRefreshListener;", "GetGetRefreshListenerHandler")]
			get {
				// Signature key for getRefreshListener.
				const string __id = "getRefreshListener.()Lcom/tencent/imsdk/TIMRefreshListener;";
				try {
					// Invokes the Java getter on this object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result, or returns null for a Java null.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMRefreshListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getTIMFriendProfileOption.
		/// </summary>
		static Delegate cb_getTIMFriendProfileOption;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the TIMFriendProfileOption getter.
		/// </summary>
		static Delegate GetGetTIMFriendProfileOptionHandler ()
		{
			if (cb_getTIMFriendProfileOption == null)
				cb_getTIMFriendProfileOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTIMFriendProfileOption);
			return cb_getTIMFriendProfileOption;
		}

		static IntPtr n_GetTIMFriendProfileOption (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the option object back to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TIMFriendProfileOption);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setTIMFriendProfileOption.
		/// </summary>
		static Delegate cb_setTIMFriendProfileOption_Lcom_tencent_imsdk_TIMFriendProfileOption_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the TIMFriendProfileOption setter.
		/// </summary>
		static Delegate GetSetTIMFriendProfileOption_Lcom_tencent_imsdk_TIMFriendProfileOption_Handler ()
		{
			if (cb_setTIMFriendProfileOption_Lcom_tencent_imsdk_TIMFriendProfileOption_ == null)
				cb_setTIMFriendProfileOption_Lcom_tencent_imsdk_TIMFriendProfileOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTIMFriendProfileOption_Lcom_tencent_imsdk_TIMFriendProfileOption_);
			return cb_setTIMFriendProfileOption_Lcom_tencent_imsdk_TIMFriendProfileOption_;
		}

		/// <summary>
		/// native_timFriendProfileOption is borrowed from the calling frame.
		/// </summary>
		static void n_SetTIMFriendProfileOption_Lcom_tencent_imsdk_TIMFriendProfileOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timFriendProfileOption)
		{
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the option object without taking its reference.
			global::Com.Tencent.Imsdk.TIMFriendProfileOption timFriendProfileOption = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMFriendProfileOption> (native_timFriendProfileOption, JniHandleOwnership.DoNotTransfer);
			// Routes the value through the C# setter.
			__this.TIMFriendProfileOption = timFriendProfileOption;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getTIMFriendProfileOption' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMFriendProfileOption TIMFriendProfileOption {
			// Binds the getter to Java getTIMFriendProfileOption.
			[Register ("getTIMFriendProfileOption", "()Lcom/tencent/imsdk/TIMFriendProfileOption;", "GetGetTIMFriendProfileOptionHandler")]
			get {
				// Signature key for getTIMFriendProfileOption.
				const string __id = "getTIMFriendProfileOption.()Lcom/tencent/imsdk/TIMFriendProfileOption;";
				try {
					// Invokes the Java getter on this object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The new wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMFriendProfileOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java setTIMFriendProfileOption.
			[Register ("setTIMFriendProfileOption", "(Lcom/tencent/imsdk/TIMFriendProfileOption;)V", "GetSetTIMFriendProfileOption_Lcom_tencent_imsdk_TIMFriendProfileOption_Handler")]
			set {
				// Signature key for setTIMFriendProfileOption.
				const string __id = "setTIMFriendProfileOption.(Lcom/tencent/imsdk/TIMFriendProfileOption;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null option is sent as IntPtr.Zero; otherwise the wrapper keeps its
					// handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Runs the Java setter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the option wrapper alive across the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getUploadProgressListener.
		/// </summary>
		static Delegate cb_getUploadProgressListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the UploadProgressListener getter.
		/// </summary>
		static Delegate GetGetUploadProgressListenerHandler ()
		{
			if (cb_getUploadProgressListener == null)
				cb_getUploadProgressListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUploadProgressListener);
			return cb_getUploadProgressListener;
		}

		static IntPtr n_GetUploadProgressListener (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# getter's listener to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UploadProgressListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getUploadProgressListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.ITIMUploadProgressListener UploadProgressListener {
			// Binds the read-only getter to Java getUploadProgressListener.
			// SetUploadProgressListener below changes it.
			[Register ("getUploadProgressListener", "()Lcom/tencent/imsdk/TIMUploadProgressListener;", "GetGetUploadProgressListenerHandler")]
			get {
				// Signature key for getUploadProgressListener.
				const string __id = "getUploadProgressListener.()Lcom/tencent/imsdk/TIMUploadProgressListener;";
				try {
					// Invokes the Java getter on this object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as ITIMUploadProgressListener.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMUploadProgressListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getUser.
		/// </summary>
		static Delegate cb_getUser;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the User getter. It is only needed when a subclass overrides the protected
		/// property.
		/// </summary>
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# getter's TIMUser to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setUser.
		/// </summary>
		static Delegate cb_setUser_Lcom_tencent_imsdk_TIMUser_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the User setter.
		/// </summary>
		static Delegate GetSetUser_Lcom_tencent_imsdk_TIMUser_Handler ()
		{
			if (cb_setUser_Lcom_tencent_imsdk_TIMUser_ == null)
				cb_setUser_Lcom_tencent_imsdk_TIMUser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUser_Lcom_tencent_imsdk_TIMUser_);
			return cb_setUser_Lcom_tencent_imsdk_TIMUser_;
		}

		/// <summary>
		/// native_user is borrowed from the calling frame.
		/// </summary>
		static void n_SetUser_Lcom_tencent_imsdk_TIMUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
		{
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java user object with DoNotTransfer.
			global::Com.Tencent.Imsdk.TIMUser user = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (native_user, JniHandleOwnership.DoNotTransfer);
			// Forwards to the C# setter, which subclasses can override.
			__this.User = user;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getUser' and count(parameter)=0]"
		protected virtual unsafe global::Com.Tencent.Imsdk.TIMUser User {
			// Binds the getter to Java getUser. The property is protected, so only subclasses can
			// read or set the user through it.
			[Register ("getUser", "()Lcom/tencent/imsdk/TIMUser;", "GetGetUserHandler")]
			get {
				// Signature key for getUser.
				const string __id = "getUser.()Lcom/tencent/imsdk/TIMUser;";
				try {
					// Invokes the Java getter on this object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java setUser.
			[Register ("setUser", "(Lcom/tencent/imsdk/TIMUser;)V", "GetSetUser_Lcom_tencent_imsdk_TIMUser_Handler")]
			set {
				// Signature key for setUser.
				const string __id = "setUser.(Lcom/tencent/imsdk/TIMUser;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null user is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Runs the Java setter on this object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the user wrapper alive until the call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getUserStatusListener.
		/// </summary>
		static Delegate cb_getUserStatusListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the UserStatusListener getter.
		/// </summary>
		static Delegate GetGetUserStatusListenerHandler ()
		{
			if (cb_getUserStatusListener == null)
				cb_getUserStatusListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserStatusListener);
			return cb_getUserStatusListener;
		}

		static IntPtr n_GetUserStatusListener (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# getter's listener to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UserStatusListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='getUserStatusListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.ITIMUserStatusListener UserStatusListener {
			// Binds the read-only getter to Java getUserStatusListener. SetUserStatusListener
			// below changes it.
			[Register ("getUserStatusListener", "()Lcom/tencent/imsdk/TIMUserStatusListener;", "GetGetUserStatusListenerHandler")]
			get {
				// Signature key for getUserStatusListener.
				const string __id = "getUserStatusListener.()Lcom/tencent/imsdk/TIMUserStatusListener;";
				try {
					// Invokes the Java getter on this object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result, or returns null for a Java null.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMUserStatusListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to disableAutoReport. This is the first of the chaining
		/// methods, which take an argument and return a config.
		/// </summary>
		static Delegate cb_disableAutoReport_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DisableAutoReport. The delegate takes a bool and returns a reference.
		/// </summary>
		static Delegate GetDisableAutoReport_ZHandler ()
		{
			if (cb_disableAutoReport_Z == null)
				cb_disableAutoReport_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_DisableAutoReport_Z);
			return cb_disableAutoReport_Z;
		}

		static IntPtr n_DisableAutoReport_Z (IntPtr jnienv, IntPtr native__this, bool disableAutoReport)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the C# method, which an override may replace, and keeps its returned config.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.DisableAutoReport (disableAutoReport);
			// Converts that config into a local reference for Java. A null return becomes a Java
			// null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='disableAutoReport' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("disableAutoReport", "(Z)Lcom/tencent/imsdk/TIMUserConfig;", "GetDisableAutoReport_ZHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig DisableAutoReport (bool disableAutoReport)
		{
			// Key for disableAutoReport, which takes Z and returns a TIMUserConfig.
			const string __id = "disableAutoReport.(Z)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is copied into the single argument slot.
				__args [0] = new JniArgumentValue (disableAutoReport);
				// Virtual JNI call whose result is a local reference to whatever config Java
				// returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped and returned, so calls such as
				// DisableAutoReport(true).SetRefreshListener(l) chain on whatever Java returned.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to disableStorage.
		/// </summary>
		static Delegate cb_disableStorage;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DisableStorage. The delegate takes no argument and returns nothing.
		/// </summary>
		static Delegate GetDisableStorageHandler ()
		{
			if (cb_disableStorage == null)
				cb_disableStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableStorage);
			return cb_disableStorage;
		}

		static void n_DisableStorage (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the C# method, which may be an override.
			__this.DisableStorage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='disableStorage' and count(parameter)=0]"
		[Register ("disableStorage", "()V", "GetDisableStorageHandler")]
		public virtual unsafe void DisableStorage ()
		{
			// Key for disableStorage, which takes no arguments and returns void.
			const string __id = "disableStorage.()V";
			try {
				// A null argument pointer is valid here because the Java method takes no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to enableReadReceipt.
		/// </summary>
		static Delegate cb_enableReadReceipt_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableReadReceipt.
		/// </summary>
		static Delegate GetEnableReadReceipt_ZHandler ()
		{
			if (cb_enableReadReceipt_Z == null)
				cb_enableReadReceipt_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableReadReceipt_Z);
			return cb_enableReadReceipt_Z;
		}

		static IntPtr n_EnableReadReceipt_Z (IntPtr jnienv, IntPtr native__this, bool readReceiptEnabled)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the C# method and keeps its returned config.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.EnableReadReceipt (readReceiptEnabled);
			// Hands the config back to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='enableReadReceipt' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableReadReceipt", "(Z)Lcom/tencent/imsdk/TIMUserConfig;", "GetEnableReadReceipt_ZHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig EnableReadReceipt (bool readReceiptEnabled)
		{
			// Key for enableReadReceipt, which takes Z and returns a TIMUserConfig.
			const string __id = "enableReadReceipt.(Z)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is passed by value in the argument slot.
				__args [0] = new JniArgumentValue (readReceiptEnabled);
				// Invokes the Java method, which returns a local reference to a config.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned config for chaining. This is a separate Java call from the
				// ReadReceiptEnabled setter.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setConnectionListener.
		/// </summary>
		static Delegate cb_setConnectionListener_Lcom_tencent_imsdk_TIMConnListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetConnectionListener. The delegate takes a reference and returns one.
		/// </summary>
		static Delegate GetSetConnectionListener_Lcom_tencent_imsdk_TIMConnListener_Handler ()
		{
			if (cb_setConnectionListener_Lcom_tencent_imsdk_TIMConnListener_ == null)
				cb_setConnectionListener_Lcom_tencent_imsdk_TIMConnListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetConnectionListener_Lcom_tencent_imsdk_TIMConnListener_);
			return cb_setConnectionListener_Lcom_tencent_imsdk_TIMConnListener_;
		}

		static IntPtr n_SetConnectionListener_Lcom_tencent_imsdk_TIMConnListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener with DoNotTransfer. A null reference gives null.
			global::Com.Tencent.Imsdk.ITIMConnListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMConnListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the C# method, so an override decides what is stored and what is returned.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.SetConnectionListener (listener);
			// Returns that method's config to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setConnectionListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMConnListener']]"
		[Register ("setConnectionListener", "(Lcom/tencent/imsdk/TIMConnListener;)Lcom/tencent/imsdk/TIMUserConfig;", "GetSetConnectionListener_Lcom_tencent_imsdk_TIMConnListener_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig SetConnectionListener (global::Com.Tencent.Imsdk.ITIMConnListener listener)
		{
			// Key for setConnectionListener, which takes a listener and returns a TIMUserConfig.
			const string __id = "setConnectionListener.(Lcom/tencent/imsdk/TIMConnListener;)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero; otherwise the wrapper's handle is lent
				// for the call.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The result is a local reference to the config Java chose to return.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped and returned so calls can be chained.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setGroupEventListener.
		/// </summary>
		static Delegate cb_setGroupEventListener_Lcom_tencent_imsdk_TIMGroupEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetGroupEventListener.
		/// </summary>
		static Delegate GetSetGroupEventListener_Lcom_tencent_imsdk_TIMGroupEventListener_Handler ()
		{
			if (cb_setGroupEventListener_Lcom_tencent_imsdk_TIMGroupEventListener_ == null)
				cb_setGroupEventListener_Lcom_tencent_imsdk_TIMGroupEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGroupEventListener_Lcom_tencent_imsdk_TIMGroupEventListener_);
			return cb_setGroupEventListener_Lcom_tencent_imsdk_TIMGroupEventListener_;
		}

		static IntPtr n_SetGroupEventListener_Lcom_tencent_imsdk_TIMGroupEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupEventListener)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener as ITIMGroupEventListener without taking its reference.
			global::Com.Tencent.Imsdk.ITIMGroupEventListener groupEventListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMGroupEventListener> (native_groupEventListener, JniHandleOwnership.DoNotTransfer);
			// Forwards to the C# method and keeps its result.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.SetGroupEventListener (groupEventListener);
			// Converts the returned config into a local reference for Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setGroupEventListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupEventListener']]"
		[Register ("setGroupEventListener", "(Lcom/tencent/imsdk/TIMGroupEventListener;)Lcom/tencent/imsdk/TIMUserConfig;", "GetSetGroupEventListener_Lcom_tencent_imsdk_TIMGroupEventListener_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig SetGroupEventListener (global::Com.Tencent.Imsdk.ITIMGroupEventListener groupEventListener)
		{
			// Key for setGroupEventListener, which returns a TIMUserConfig.
			const string __id = "setGroupEventListener.(Lcom/tencent/imsdk/TIMGroupEventListener;)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((groupEventListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupEventListener).Handle);
				// Invokes the Java method on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned config for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener alive across the call.
				global::System.GC.KeepAlive (groupEventListener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setMessageReceiptListener.
		/// </summary>
		static Delegate cb_setMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetMessageReceiptListener.
		/// </summary>
		static Delegate GetSetMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_Handler ()
		{
			if (cb_setMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_ == null)
				cb_setMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_);
			return cb_setMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_;
		}

		static IntPtr n_SetMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiptListener)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming receipt listener with DoNotTransfer.
			global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener receiptListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener> (native_receiptListener, JniHandleOwnership.DoNotTransfer);
			// Runs the C# method and keeps its result.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.SetMessageReceiptListener (receiptListener);
			// Returns the config to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setMessageReceiptListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.ext.message.TIMMessageReceiptListener']]"
		[Register ("setMessageReceiptListener", "(Lcom/tencent/imsdk/ext/message/TIMMessageReceiptListener;)Lcom/tencent/imsdk/TIMUserConfig;", "GetSetMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig SetMessageReceiptListener (global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener receiptListener)
		{
			// Key for setMessageReceiptListener, which returns a TIMUserConfig.
			const string __id = "setMessageReceiptListener.(Lcom/tencent/imsdk/ext/message/TIMMessageReceiptListener;)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((receiptListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiptListener).Handle);
				// Invokes the Java method, whose result is a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned config. Read it back through MessageReceiptListener;
				// ReceiptListener reads the receiptListener field directly.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the receipt listener alive across the call.
				global::System.GC.KeepAlive (receiptListener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setMessageRevokedListener.
		/// </summary>
		static Delegate cb_setMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetMessageRevokedListener.
		/// </summary>
		static Delegate GetSetMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_Handler ()
		{
			if (cb_setMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_ == null)
				cb_setMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_);
			return cb_setMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_;
		}

		static IntPtr n_SetMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener as ITIMMessageRevokedListener.
			global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Runs the C# method and keeps its result.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.SetMessageRevokedListener (listener);
			// Returns the config to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setMessageRevokedListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.ext.message.TIMMessageRevokedListener']]"
		[Register ("setMessageRevokedListener", "(Lcom/tencent/imsdk/ext/message/TIMMessageRevokedListener;)Lcom/tencent/imsdk/TIMUserConfig;", "GetSetMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig SetMessageRevokedListener (global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener listener)
		{
			// Key for setMessageRevokedListener, which returns a TIMUserConfig.
			const string __id = "setMessageRevokedListener.(Lcom/tencent/imsdk/ext/message/TIMMessageRevokedListener;)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Invokes the Java method on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned config for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener alive across the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setRefreshListener.
		/// </summary>
		static Delegate cb_setRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetRefreshListener.
		/// </summary>
		static Delegate GetSetRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_Handler ()
		{
			if (cb_setRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_ == null)
				cb_setRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_);
			return cb_setRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_;
		}

		static IntPtr n_SetRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_refreshListener)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming refresh listener with DoNotTransfer.
			global::Com.Tencent.Imsdk.ITIMRefreshListener refreshListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMRefreshListener> (native_refreshListener, JniHandleOwnership.DoNotTransfer);
			// Runs the C# method and keeps its result.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.SetRefreshListener (refreshListener);
			// Returns the config to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setRefreshListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMRefreshListener']]"
		[Register ("setRefreshListener", "(Lcom/tencent/imsdk/TIMRefreshListener;)Lcom/tencent/imsdk/TIMUserConfig;", "GetSetRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig SetRefreshListener (global::Com.Tencent.Imsdk.ITIMRefreshListener refreshListener)
		{
			// Key for setRefreshListener, which returns a TIMUserConfig.
			const string __id = "setRefreshListener.(Lcom/tencent/imsdk/TIMRefreshListener;)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((refreshListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) refreshListener).Handle);
				// Invokes the Java method on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned config for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener alive across the call.
				global::System.GC.KeepAlive (refreshListener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setUploadProgressListener.
		/// </summary>
		static Delegate cb_setUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetUploadProgressListener.
		/// </summary>
		static Delegate GetSetUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_Handler ()
		{
			if (cb_setUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_ == null)
				cb_setUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_);
			return cb_setUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_;
		}

		static IntPtr n_SetUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uploadProgressListener)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener as ITIMUploadProgressListener.
			global::Com.Tencent.Imsdk.ITIMUploadProgressListener uploadProgressListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMUploadProgressListener> (native_uploadProgressListener, JniHandleOwnership.DoNotTransfer);
			// Runs the C# method and keeps its result.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.SetUploadProgressListener (uploadProgressListener);
			// Returns the config to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setUploadProgressListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMUploadProgressListener']]"
		[Register ("setUploadProgressListener", "(Lcom/tencent/imsdk/TIMUploadProgressListener;)Lcom/tencent/imsdk/TIMUserConfig;", "GetSetUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig SetUploadProgressListener (global::Com.Tencent.Imsdk.ITIMUploadProgressListener uploadProgressListener)
		{
			// Key for setUploadProgressListener, which returns a TIMUserConfig.
			const string __id = "setUploadProgressListener.(Lcom/tencent/imsdk/TIMUploadProgressListener;)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((uploadProgressListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uploadProgressListener).Handle);
				// Invokes the Java method on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned config for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener alive across the call.
				global::System.GC.KeepAlive (uploadProgressListener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setUserStatusListener, the last of the chaining
		/// setters.
		/// </summary>
		static Delegate cb_setUserStatusListener_Lcom_tencent_imsdk_TIMUserStatusListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetUserStatusListener.
		/// </summary>
		static Delegate GetSetUserStatusListener_Lcom_tencent_imsdk_TIMUserStatusListener_Handler ()
		{
			if (cb_setUserStatusListener_Lcom_tencent_imsdk_TIMUserStatusListener_ == null)
				cb_setUserStatusListener_Lcom_tencent_imsdk_TIMUserStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUserStatusListener_Lcom_tencent_imsdk_TIMUserStatusListener_);
			return cb_setUserStatusListener_Lcom_tencent_imsdk_TIMUserStatusListener_;
		}

		static IntPtr n_SetUserStatusListener_Lcom_tencent_imsdk_TIMUserStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userStatusListener)
		{
			// Borrowed lookup of the Java this.
			global::Com.Tencent.Imsdk.TIMUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming status listener with DoNotTransfer.
			global::Com.Tencent.Imsdk.ITIMUserStatusListener userStatusListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMUserStatusListener> (native_userStatusListener, JniHandleOwnership.DoNotTransfer);
			// Runs the C# method and keeps its result.
			global::Com.Tencent.Imsdk.TIMUserConfig __ret = __this.SetUserStatusListener (userStatusListener);
			// Returns the config to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setUserStatusListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMUserStatusListener']]"
		[Register ("setUserStatusListener", "(Lcom/tencent/imsdk/TIMUserStatusListener;)Lcom/tencent/imsdk/TIMUserConfig;", "GetSetUserStatusListener_Lcom_tencent_imsdk_TIMUserStatusListener_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig SetUserStatusListener (global::Com.Tencent.Imsdk.ITIMUserStatusListener userStatusListener)
		{
			// Key for setUserStatusListener, which returns a TIMUserConfig.
			const string __id = "setUserStatusListener.(Lcom/tencent/imsdk/TIMUserStatusListener;)Lcom/tencent/imsdk/TIMUserConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((userStatusListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userStatusListener).Handle);
				// Invokes the Java method on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned config for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener alive across the call.
				global::System.GC.KeepAlive (userStatusListener);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// The single friendship implementor shared by all four friendship events. It is held
		/// weakly, so this wrapper alone does not keep it alive; once it has been collected, the
		/// next add creates and installs a new one.
		/// </summary>
		WeakReference weak_implementor___SetFriendshipListener;
#pragma warning restore 0649

		// This method is called for each *add* of `AddFriendReqs`.
		Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor __CreateITIMFriendshipListenerImplementor ()
		{
			// Passes this config as the sender that the implementor reports to event handlers.
			return new Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor (this);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setFriendshipListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.friendship.TIMFriendshipListener']]/parameter[1]"
		public event EventHandler<global::Com.Tencent.Imsdk.Friendship.AddFriendReqsEventArgs> AddFriendReqs {
			// Example: adding an AddFriends handler and then an AddFriendReqs handler creates the
			// implementor once, on the first add, assigns it to FriendshipListener, and attaches
			// each handler to it; the second add reuses the same implementor.
			add {
				// EventHelper looks in the weak reference first and only calls the factory and the
				// FriendshipListener setter when no live implementor is there.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor> (
						ref weak_implementor___SetFriendshipListener,
						__CreateITIMFriendshipListenerImplementor,
						(__v) => FriendshipListener = __v,
						(__h) => __h.OnAddFriendReqsHandler += value);
			}
			// Removing detaches the handler. If __IsEmpty then reports no handlers left on the
			// implementor, FriendshipListener is set to null on the Java side.
			remove {
				// Continuing the example: after both handlers are removed, the implementor is
				// empty, so the Java listener is cleared and a later add starts over with a new
				// implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor> (
						ref weak_implementor___SetFriendshipListener,
						global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor.__IsEmpty,
						(__v) => FriendshipListener = null,
						(__h) => __h.OnAddFriendReqsHandler -= value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setFriendshipListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.friendship.TIMFriendshipListener']]/parameter[1]"
		public event EventHandler<global::Com.Tencent.Imsdk.Friendship.AddFriendsEventArgs> AddFriends {
			// Shares weak_implementor___SetFriendshipListener with the other friendship events, so
			// subscribing here does not replace a listener installed for them.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor> (
						ref weak_implementor___SetFriendshipListener,
						__CreateITIMFriendshipListenerImplementor,
						(__v) => FriendshipListener = __v,
						(__h) => __h.OnAddFriendsHandler += value);
			}
			// The Java listener is cleared only when no friendship handler of any of the four
			// kinds remains on the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor> (
						ref weak_implementor___SetFriendshipListener,
						global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor.__IsEmpty,
						(__v) => FriendshipListener = null,
						(__h) => __h.OnAddFriendsHandler -= value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setFriendshipListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.friendship.TIMFriendshipListener']]/parameter[1]"
		public event EventHandler<global::Com.Tencent.Imsdk.Friendship.DelFriendsEventArgs> DelFriends {
			// Same shared implementor. The handler is attached to its OnDelFriendsHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor> (
						ref weak_implementor___SetFriendshipListener,
						__CreateITIMFriendshipListenerImplementor,
						(__v) => FriendshipListener = __v,
						(__h) => __h.OnDelFriendsHandler += value);
			}
			// Removal follows the same empty check as the other friendship events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor> (
						ref weak_implementor___SetFriendshipListener,
						global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor.__IsEmpty,
						(__v) => FriendshipListener = null,
						(__h) => __h.OnDelFriendsHandler -= value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserConfig']/method[@name='setFriendshipListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.friendship.TIMFriendshipListener']]/parameter[1]"
		public event EventHandler<global::Com.Tencent.Imsdk.Friendship.FriendProfileUpdateEventArgs> FriendProfileUpdate {
			// Same shared implementor. The handler is attached to its
			// OnFriendProfileUpdateHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor> (
						ref weak_implementor___SetFriendshipListener,
						__CreateITIMFriendshipListenerImplementor,
						(__v) => FriendshipListener = __v,
						(__h) => __h.OnFriendProfileUpdateHandler += value);
			}
			// Removing the last remaining friendship handler through any of the four events clears
			// FriendshipListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor> (
						ref weak_implementor___SetFriendshipListener,
						global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerImplementor.__IsEmpty,
						(__v) => FriendshipListener = null,
						(__h) => __h.OnFriendProfileUpdateHandler -= value);
			}
		}
#pragma warning disable 0649
		/// <summary>
		/// Weak slot named for the group assistant listener. Nothing shown in this class reads or
		/// assigns it.
		/// </summary>
		WeakReference weak_implementor___SetGroupAssistantListener;
#pragma warning restore 0649

		/// <summary>
		/// Creates a listener implementor with no sender argument, unlike the friendship factory
		/// above, which passes this config.
		/// </summary>
		Com.Tencent.Imsdk.Common.IMBaseListenerImplementor __CreateIMBaseListenerImplementor ()
		{
			return new Com.Tencent.Imsdk.Common.IMBaseListenerImplementor ();
		}
	}
}
