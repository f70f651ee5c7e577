/*
 * Lets managed code read the fields of a Java object describing a pending friend request: add
 * source, add wording, sender, sender nickname and whether it was made by self. Every property
 * getter is a JNI virtual call through the shared _members table, and the result is converted to a
 * managed string or bool. In the opposite direction, Java calls the n_ methods when a managed
 * subclass overrides a property; they find the managed peer and marshal its value back. The
 * Get…Handler connectors create those callback delegates lazily and cache them in the cb_ fields.
 * The type has no setters, so all of its values come from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendPendencyInfo", DoNotGenerateAcw=true)]
	public class TIMFriendPendencyInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback for getAddSource. It stays null until GetGetAddSourceHandler first runs;
		/// the other four cb_ fields work the same way for their properties.
		/// </summary>
		static Delegate cb_getAddSource;
		static Delegate cb_getAddWording;
		static Delegate cb_getFromUser;
		static Delegate cb_getFromUserNickName;
		static Delegate cb_isBySelf;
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
		/// The runtime uses this to wrap a Java object that already exists; transfer decides
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TIMFriendPendencyInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyInfo']/constructor[@name='TIMFriendPendencyInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendPendencyInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object first; returning
			// early prevents a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Creates the Java object for the runtime type, which may be a managed subclass,
				// and keeps its local reference as this peer's handle. The ()V constructor then
				// runs through FinishCreateInstance, which needs that handle to be set.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Named as the connector in the Register attribute on AddSource. The delegate is built on
		/// the first call, and later calls return the same instance.
		/// </summary>
		static Delegate GetGetAddSourceHandler ()
		{
			if (cb_getAddSource == null)
				cb_getAddSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddSource);
			return cb_getAddSource;
		}

		/// <summary>
		/// Java's entry point for getAddSource on a managed subclass. It looks up the managed peer
		/// without owning native__this, reads AddSource so an override runs, and hands back a new
		/// Java string local reference.
		/// </summary>
		static IntPtr n_GetAddSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AddSource);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyInfo']/method[@name='getAddSource' and count(parameter)=0]"
		public virtual unsafe string AddSource {
			[Register ("getAddSource", "()Ljava/lang/String;", "GetGetAddSourceHandler")]
			get {
				// The key is the method name plus the JNI signature ()Ljava/lang/String;, meaning
				// no parameters and a Java string result.
				const string __id = "getAddSource.()Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetString turns the returned Java string into a managed string and releases
					// the local reference, because TransferLocalRef passes ownership to it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetAddWordingHandler ()
		{
			if (cb_getAddWording == null)
				cb_getAddWording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddWording);
			return cb_getAddWording;
		}

		static IntPtr n_GetAddWording (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AddWording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyInfo']/method[@name='getAddWording' and count(parameter)=0]"
		public virtual unsafe string AddWording {
			[Register ("getAddWording", "()Ljava/lang/String;", "GetGetAddWordingHandler")]
			get {
				const string __id = "getAddWording.()Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetFromUserHandler ()
		{
			if (cb_getFromUser == null)
				cb_getFromUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromUser);
			return cb_getFromUser;
		}

		static IntPtr n_GetFromUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FromUser);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyInfo']/method[@name='getFromUser' and count(parameter)=0]"
		public virtual unsafe string FromUser {
			[Register ("getFromUser", "()Ljava/lang/String;", "GetGetFromUserHandler")]
			get {
				const string __id = "getFromUser.()Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetFromUserNickNameHandler ()
		{
			if (cb_getFromUserNickName == null)
				cb_getFromUserNickName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromUserNickName);
			return cb_getFromUserNickName;
		}

		static IntPtr n_GetFromUserNickName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FromUserNickName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyInfo']/method[@name='getFromUserNickName' and count(parameter)=0]"
		public virtual unsafe string FromUserNickName {
			[Register ("getFromUserNickName", "()Ljava/lang/String;", "GetGetFromUserNickNameHandler")]
			get {
				const string __id = "getFromUserNickName.()Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for IsBySelf. It wraps n_IsBySelf in a delegate of the boolean-returning
		/// marshal type and caches it in cb_isBySelf.
		/// </summary>
		static Delegate GetIsBySelfHandler ()
		{
			if (cb_isBySelf == null)
				cb_isBySelf = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBySelf);
			return cb_isBySelf;
		}

		/// <summary>
		/// Java calls this for isBySelf. The peer's bool goes back directly as a JNI boolean, so
		/// unlike the string callbacks no reference is created.
		/// </summary>
		static bool n_IsBySelf (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBySelf;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyInfo']/method[@name='isBySelf' and count(parameter)=0]"
		public virtual unsafe bool IsBySelf {
			[Register ("isBySelf", "()Z", "GetIsBySelfHandler")]
			get {
				// ()Z is the JNI signature of a no-argument method returning a Java boolean.
				const string __id = "isBySelf.()Z";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// A primitive boolean result carries no reference, so there is nothing to
					// release or convert before returning it.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared lookup for the Java class and its methods, keyed to this managed type; the
		/// constructor and every getter above depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendPendencyInfo", typeof (TIMFriendPendencyInfo));
	}
}
