/*
 * Lets managed code read the fields of a Java pending-friend entry: add source, add time, add
 * wording, identifier, nickname and a numeric type. Each getter makes one JNI virtual call through
 * _members. Object results are converted from Java strings, and long and int results come back as
 * primitives. The n_ callbacks serve Java when a managed subclass overrides one of these
 * properties, and the Get…Handler methods create and cache their delegates in the cb_ fields. The
 * type also implements the Java serializable marker interface, which adds no members here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyItem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendPendencyItem", DoNotGenerateAcw=true)]
	public class TIMFriendPendencyItem : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached delegates, one per overridable getter. Each stays null until its Get…Handler
		/// connector is first called, then keeps that delegate.
		/// </summary>
		static Delegate cb_getAddSource;
		static Delegate cb_getAddTime;
		static Delegate cb_getAddWording;
		static Delegate cb_getIdentifier;
		static Delegate cb_getNickname;
		static Delegate cb_getType;
		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table; it hides the base
		/// class member of the same name.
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
		/// The runtime uses ThresholdClass and ThresholdType to tell whether an instance is exactly
		/// this type or a managed subclass, which changes how virtual calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by another Java call;
		/// transfer decides who owns the reference afterwards.
		/// </summary>
		protected TIMFriendPendencyItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyItem']/constructor[@name='TIMFriendPendencyItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendPendencyItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer was created from the Java side, so
			// no new Java object should be made here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Creates the Java instance for GetType() and stores its local reference as the
				// handle. That must happen before FinishCreateInstance invokes the ()V constructor
				// on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector named in the Register attribute on AddSource; it builds the delegate once and
		/// then keeps reusing it.
		/// </summary>
		static Delegate GetGetAddSourceHandler ()
		{
			if (cb_getAddSource == null)
				cb_getAddSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddSource);
			return cb_getAddSource;
		}

		/// <summary>
		/// Java's entry point for getAddSource. It finds the managed peer without taking ownership
		/// of native__this and returns the property's value as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetAddSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AddSource);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyItem']/method[@name='getAddSource' and count(parameter)=0]"
		public virtual unsafe string AddSource {
			[Register ("getAddSource", "()Ljava/lang/String;", "GetGetAddSourceHandler")]
			get {
				// Method name plus JNI signature: no parameters and a java.lang.String result. The
				// string keys the lookup in _members.
				const string __id = "getAddSource.()Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Converts the Java string to a managed string; TransferLocalRef makes
					// GetString release the returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetAddTimeHandler ()
		{
			if (cb_getAddTime == null)
				cb_getAddTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAddTime);
			return cb_getAddTime;
		}

		/// <summary>
		/// Returns AddTime from the managed peer as a JNI long; a primitive needs no reference
		/// handling.
		/// </summary>
		static long n_GetAddTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AddTime;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyItem']/method[@name='getAddTime' and count(parameter)=0]"
		public virtual unsafe long AddTime {
			[Register ("getAddTime", "()J", "GetGetAddTimeHandler")]
			get {
				// ()J marks a Java long, which is read through the Int64 invoke variant and
				// returned unchanged.
				const string __id = "getAddTime.()J";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
					return __rm;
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
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AddWording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyItem']/method[@name='getAddWording' and count(parameter)=0]"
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

		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		/// <summary>
		/// Java calls this for getIdentifier on a managed subclass. It marshals the peer's
		/// Identifier into a new Java string local reference.
		/// </summary>
		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyItem']/method[@name='getIdentifier' and count(parameter)=0]"
		public virtual unsafe string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetNicknameHandler ()
		{
			if (cb_getNickname == null)
				cb_getNickname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNickname);
			return cb_getNickname;
		}

		/// <summary>
		/// Same marshalling as the other string callbacks, applied to Nickname.
		/// </summary>
		static IntPtr n_GetNickname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Nickname);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyItem']/method[@name='getNickname' and count(parameter)=0]"
		public virtual unsafe string Nickname {
			[Register ("getNickname", "()Ljava/lang/String;", "GetGetNicknameHandler")]
			get {
				const string __id = "getNickname.()Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			// The _JniMarshal_PP_I delegate type matches a method that takes only the environment
			// and the instance and returns an int.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns Type from the managed peer as a JNI int; the n_ prefix keeps this static from
		/// clashing with the inherited GetType().
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyItem']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class; every call above resolves handles and method
		/// IDs through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendPendencyItem", typeof (TIMFriendPendencyItem));
	}
}
