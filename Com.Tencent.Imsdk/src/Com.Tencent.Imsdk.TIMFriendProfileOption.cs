/*
 * Wraps the Java class com/tencent/imsdk/TIMFriendProfileOption, whose single integer setting,
 * ExpiredSeconds, can be read and written from C#. Calls from C# go through the shared _members
 * table to the Java getter and setter by name and signature. Calls in the other direction arrive
 * at the static n_ methods, which find the managed peer and forward to the same property, so a C#
 * subclass that overrides ExpiredSeconds is also used when Java code calls the getter or setter.
 * The Register attributes on the accessors name the Get…Handler methods that supply those
 * callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {

	/// <java-name>com/tencent/imsdk/TIMFriendProfileOption</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMFriendProfileOption", DoNotGenerateAcw=true)]
	public class TIMFriendProfileOption : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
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

		protected TIMFriendProfileOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructs a new instance of the com.tencent.imsdk.TIMFriendProfileOption class with the default constructor.</para>
		/// </summary>
		/// <java-name>new</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TIMFriendProfileOption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
				// A handle is already set when Java created the object first and this peer is only
				// being attached, so no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set between the two calls because FinishCreateInstance runs the Java
			// constructor on this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// Cached once per process; every TIMFriendProfileOption instance and subclass shares the
		/// same delegate.
		/// </summary>
		static Delegate cb_getExpiredSeconds;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, so the runtime calls it when binding the Java
		/// method to managed code; the first call builds the delegate, later calls return the
		/// cached one.
		/// </summary>
		static Delegate GetGetExpiredSecondsHandler ()
		{
			if (cb_getExpiredSeconds == null)
				cb_getExpiredSeconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetExpiredSeconds);
			return cb_getExpiredSeconds;
		}

		static int n_GetExpiredSeconds (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer for the Java object without taking ownership of its
			// reference, then reads the virtual property so an override is honoured.
			global::Com.Tencent.Imsdk.TIMFriendProfileOption __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMFriendProfileOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpiredSeconds;
		}
#pragma warning restore 0169

		static Delegate cb_setExpiredSeconds_I;
#pragma warning disable 0169
		static Delegate GetSetExpiredSeconds_IHandler ()
		{
			if (cb_setExpiredSeconds_I == null)
				cb_setExpiredSeconds_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetExpiredSeconds_I);
			return cb_setExpiredSeconds_I;
		}

		/// <summary>
		/// Receives the int from Java unchanged; no range check is made here, so zero or negative
		/// values pass straight through to the property.
		/// </summary>
		static void n_SetExpiredSeconds_I (IntPtr jnienv, IntPtr native__this, int expiredSeconds)
		{
			global::Com.Tencent.Imsdk.TIMFriendProfileOption __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMFriendProfileOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpiredSeconds = expiredSeconds;
		}
#pragma warning restore 0169

		public virtual unsafe int ExpiredSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendProfileOption']/method[@name='getExpiredSeconds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpiredSeconds", "()I", "GetGetExpiredSecondsHandler")]
			get {
				// The id string joins the Java method name and its JNI signature, no arguments and
				// an int result.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getExpiredSeconds.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendProfileOption']/method[@name='setExpiredSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setExpiredSeconds", "(I)V", "GetSetExpiredSeconds_IHandler")]
			set {
				const string __id = "setExpiredSeconds.(I)V";
				// One slot on the stack holds the single int argument, for example 30 for a value
				// of 30, for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shared by every instance; all JNI calls in this class look up their Java methods through
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/TIMFriendProfileOption", typeof (global::Com.Tencent.Imsdk.TIMFriendProfileOption));

	}
}
