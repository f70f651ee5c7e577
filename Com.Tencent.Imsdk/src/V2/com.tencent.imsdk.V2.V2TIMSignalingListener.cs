/*
 * Wraps a Java signaling listener class so C# code can subclass it to receive invitation events
 * (new, accepted, rejected, cancelled, timed out) raised on the Java side, and so C# calls on a
 * Java-created listener reach the Java method. Each callback is made of three parts: a lazily
 * cached static delegate, a static n_ method that turns raw JNI handles into the managed instance
 * plus .NET strings and lists before calling the virtual method, and the virtual method whose
 * default body turns its arguments back into JNI local references and invokes the Java method
 * through _members. The Register attributes tie each Java name and signature to the handler getter
 * the runtime asks for when it binds the Java method to managed code. The internal Invoker class
 * gives the runtime something concrete to instantiate, because the listener itself is abstract.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingListener']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSignalingListener", DoNotGenerateAcw=true)]
	public abstract class V2TIMSignalingListener : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle of the Java type, read from the shared _members table; new hides
		/// the base class property of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table so method and constructor lookups resolve
		/// against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class tell whether an instance's runtime type
		/// is exactly this declared type or a managed subclass of it.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected V2TIMSignalingListener (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by every instance; it caches the class and the method IDs
		/// looked up by the name-plus-signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSignalingListener", typeof (V2TIMSignalingListener));

		/// <summary>
		/// Starts with no handle, so the early return only happens when a handle was already
		/// attached before this body ran. Otherwise StartCreateInstance creates the Java object for
		/// GetType(), so a managed subclass gets its own Java peer type. SetHandle then takes
		/// ownership of the returned local reference, and FinishCreateInstance runs the Java
		/// no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMSignalingListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Null until the handler getter first runs, then reused for every later binding of
		/// onInvitationCancelled.
		/// </summary>
		static Delegate? cb_onInvitationCancelled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on OnInvitationCancelled; wraps
		/// the n_ method with JNINativeWrapper.CreateDelegate so an exception thrown in managed
		/// code is handled at the JNI boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetOnInvitationCancelled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onInvitationCancelled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_onInvitationCancelled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnInvitationCancelled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onInvitationCancelled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling onInvitationCancelled. Every handle is borrowed from the
		/// caller, which is why each conversion uses DoNotTransfer and nothing is released here. A
		/// null Java string arrives as a null .NET string despite the ! operators.
		/// </summary>
		static void n_OnInvitationCancelled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID, IntPtr native_inviter, IntPtr native_data)
		{
			V2TIMSignalingListener __this = global::Java.Lang.Object.GetObject<V2TIMSignalingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inviteID = Android.Runtime.JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			string? inviter = Android.Runtime.JNIEnv.GetString (native_inviter, JniHandleOwnership.DoNotTransfer);
			string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override runs; without an override the base body below
			// forwards back to Java.
			__this.OnInvitationCancelled (inviteID!, inviter!, data!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default body: calls the Java implementation of onInvitationCancelled with the three
		/// strings converted to Java strings.
		/// </summary>
		[Register ("onInvitationCancelled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnInvitationCancelled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnInvitationCancelled (string inviteID, string inviter, string data)
		{
			// Each NewString returns a local reference that must be freed; the finally block
			// deletes all three even if the Java call throws.
			IntPtr native_inviteID = JNIEnv.NewString (inviteID);
			IntPtr native_inviter = JNIEnv.NewString (inviter);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Argument slots follow the order of the JNI signature, three String parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inviteID);
				__args [1] = new JniArgumentValue (native_inviter);
				__args [2] = new JniArgumentValue (native_data);
				// The key is the Java name joined to its signature; _members resolves it and
				// caches the method ID for later calls.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onInvitationCancelled.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inviteID);
				JNIEnv.DeleteLocalRef (native_inviter);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached delegate for onInvitationTimeout, filled on first request by the getter below.
		/// </summary>
		static Delegate? cb_onInvitationTimeout_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnInvitationTimeout_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onInvitationTimeout_Ljava_lang_String_Ljava_util_List_ is null)
				cb_onInvitationTimeout_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnInvitationTimeout_Ljava_lang_String_Ljava_util_List_);
			return cb_onInvitationTimeout_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for onInvitationTimeout; the invitee list handle is borrowed, so
		/// it is wrapped with DoNotTransfer.
		/// </summary>
		static void n_OnInvitationTimeout_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID, IntPtr native_inviteeList)
		{
			V2TIMSignalingListener __this = global::Java.Lang.Object.GetObject<V2TIMSignalingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inviteID = Android.Runtime.JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			// Presents the Java List to the override as IList<string>.
			global::System.Collections.Generic.IList<string>? inviteeList = Android.Runtime.JavaList<string>.FromJniHandle (native_inviteeList, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInvitationTimeout (inviteID!, inviteeList!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default body forwards an invite ID and an optional invitee list to the Java
		/// onInvitationTimeout.
		/// </summary>
		[Register ("onInvitationTimeout", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnInvitationTimeout_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void OnInvitationTimeout (string inviteID, global::System.Collections.Generic.IList<string>? inviteeList)
		{
			IntPtr native_inviteID = JNIEnv.NewString (inviteID);
			// Produces a Java list local reference for the managed list; it is released in the
			// finally block like the string handle.
			IntPtr native_inviteeList = JavaList<string>.ToLocalJniHandle (inviteeList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inviteID);
				__args [1] = new JniArgumentValue (native_inviteeList);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onInvitationTimeout.(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inviteID);
				JNIEnv.DeleteLocalRef (native_inviteeList);
				// Keeps inviteeList reachable until after the Java call and the reference cleanup,
				// so the garbage collector cannot reclaim it while Java may still be using it.
				GC.KeepAlive (inviteeList);
			}
		}

		/// <summary>
		/// Cached delegate for onInviteeAccepted, built on first request.
		/// </summary>
		static Delegate? cb_onInviteeAccepted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnInviteeAccepted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onInviteeAccepted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_onInviteeAccepted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnInviteeAccepted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onInviteeAccepted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for onInviteeAccepted, with the same borrowed-handle rules as the
		/// cancelled callback.
		/// </summary>
		static void n_OnInviteeAccepted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID, IntPtr native_invitee, IntPtr native_data)
		{
			V2TIMSignalingListener __this = global::Java.Lang.Object.GetObject<V2TIMSignalingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inviteID = Android.Runtime.JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			string? invitee = Android.Runtime.JNIEnv.GetString (native_invitee, JniHandleOwnership.DoNotTransfer);
			string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteeAccepted (inviteID!, invitee!, data!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default body forwards inviteID, invitee and data to the Java onInviteeAccepted, freeing
		/// the three local references afterwards.
		/// </summary>
		[Register ("onInviteeAccepted", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnInviteeAccepted_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnInviteeAccepted (string inviteID, string invitee, string data)
		{
			IntPtr native_inviteID = JNIEnv.NewString (inviteID);
			IntPtr native_invitee = JNIEnv.NewString (invitee);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inviteID);
				__args [1] = new JniArgumentValue (native_invitee);
				__args [2] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onInviteeAccepted.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inviteID);
				JNIEnv.DeleteLocalRef (native_invitee);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached delegate for onInviteeRejected, built on first request.
		/// </summary>
		static Delegate? cb_onInviteeRejected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnInviteeRejected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onInviteeRejected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_onInviteeRejected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnInviteeRejected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onInviteeRejected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for onInviteeRejected; converts three borrowed string handles and
		/// dispatches virtually.
		/// </summary>
		static void n_OnInviteeRejected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID, IntPtr native_invitee, IntPtr native_data)
		{
			V2TIMSignalingListener __this = global::Java.Lang.Object.GetObject<V2TIMSignalingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inviteID = Android.Runtime.JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			string? invitee = Android.Runtime.JNIEnv.GetString (native_invitee, JniHandleOwnership.DoNotTransfer);
			string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteeRejected (inviteID!, invitee!, data!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default body forwards the rejection to the Java onInviteeRejected.
		/// </summary>
		[Register ("onInviteeRejected", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnInviteeRejected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnInviteeRejected (string inviteID, string invitee, string data)
		{
			IntPtr native_inviteID = JNIEnv.NewString (inviteID);
			IntPtr native_invitee = JNIEnv.NewString (invitee);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inviteID);
				__args [1] = new JniArgumentValue (native_invitee);
				__args [2] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onInviteeRejected.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inviteID);
				JNIEnv.DeleteLocalRef (native_invitee);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached delegate for onReceiveNewInvitation, the only callback with five arguments.
		/// </summary>
		static Delegate? cb_onReceiveNewInvitation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveNewInvitation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveNewInvitation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ is null)
				cb_onReceiveNewInvitation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_OnReceiveNewInvitation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_);
			return cb_onReceiveNewInvitation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for onReceiveNewInvitation: four strings and one list, all
		/// borrowed from the Java caller.
		/// </summary>
		static void n_OnReceiveNewInvitation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID, IntPtr native_inviter, IntPtr native_groupID, IntPtr native_inviteeList, IntPtr native_data)
		{
			V2TIMSignalingListener __this = global::Java.Lang.Object.GetObject<V2TIMSignalingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inviteID = Android.Runtime.JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			string? inviter = Android.Runtime.JNIEnv.GetString (native_inviter, JniHandleOwnership.DoNotTransfer);
			string? groupID = Android.Runtime.JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? inviteeList = Android.Runtime.JavaList<string>.FromJniHandle (native_inviteeList, JniHandleOwnership.DoNotTransfer)!;
			string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveNewInvitation (inviteID!, inviter!, groupID!, inviteeList!, data!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default body forwards a new invitation, including its group ID and invitee list, to the
		/// Java onReceiveNewInvitation.
		/// </summary>
		[Register ("onReceiveNewInvitation", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", "GetOnReceiveNewInvitation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceiveNewInvitation (string inviteID, string inviter, string groupID, global::System.Collections.Generic.IList<string>? inviteeList, string data)
		{
			IntPtr native_inviteID = JNIEnv.NewString (inviteID);
			IntPtr native_inviter = JNIEnv.NewString (inviter);
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			IntPtr native_inviteeList = JavaList<string>.ToLocalJniHandle (inviteeList);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Five slots in signature order: inviteID, inviter, groupID, inviteeList, data;
				// shifting any of them would hand Java a mismatched argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_inviteID);
				__args [1] = new JniArgumentValue (native_inviter);
				__args [2] = new JniArgumentValue (native_groupID);
				__args [3] = new JniArgumentValue (native_inviteeList);
				__args [4] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceiveNewInvitation.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				// All five local references are released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_inviteID);
				JNIEnv.DeleteLocalRef (native_inviter);
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_inviteeList);
				JNIEnv.DeleteLocalRef (native_data);
				// Same reason as in OnInvitationTimeout: the managed list stays alive until every
				// use of its Java handle is over.
				GC.KeepAlive (inviteeList);
			}
		}

	}

	/// <summary>
	/// Concrete subclass the runtime instantiates when a Java listener object without a managed
	/// peer must appear in C#, since the abstract base cannot be constructed.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSignalingListener", DoNotGenerateAcw=true)]
	internal class V2TIMSignalingListenerInvoker : V2TIMSignalingListener {

		/// <summary>
		/// Only wraps an existing Java handle; it never creates a Java object of its own.
		/// </summary>
		public V2TIMSignalingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker's own type, so ManagedPeerType and ThresholdType report the invoker
		/// while the Java class name stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSignalingListener", typeof (V2TIMSignalingListenerInvoker));
	}
}
