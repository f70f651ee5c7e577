/*
 * Wraps a Java class that offers a constructor and three static calls. None of the three takes
 * arguments or returns a value, and each is forwarded through the member table by its name and the
 * "()V" signature. Because they are static, they can be called without constructing a peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Manager {
	[global::Android.Runtime.Register ("com/tencent/imsdk/manager/ManagerTest", DoNotGenerateAcw=true)]
	public class ManagerTest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/manager/ManagerTest", typeof (ManagerTest));

		internal static IntPtr class_ref {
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

		protected ManagerTest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ManagerTest () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer was bound elsewhere, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() lets a managed subclass receive an object of its own Java type rather
				// than this class's.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("nativeInit", "()V", "")]
		public static unsafe void NativeInit ()
		{
			// The method takes no parameters, so null is passed in place of an argument array.
			_members.StaticMethods.InvokeVoidMethod ("nativeInit.()V", null);
		}

		[global::Android.Runtime.Register ("nativeLogin", "()V", "")]
		public static unsafe void NativeLogin ()
		{
			// NativeManager also has a Java method named nativeLogin, but in a different class and
			// with a different signature, so the two lookups never resolve to each other.
			_members.StaticMethods.InvokeVoidMethod ("nativeLogin.()V", null);
		}

		[global::Android.Runtime.Register ("nativeSendC2CMessage", "()V", "")]
		public static unsafe void NativeSendC2CMessage ()
		{
			// Any exception thrown on the Java side comes back through this invoke call, because
			// the method adds no handling of its own.
			_members.StaticMethods.InvokeVoidMethod ("nativeSendC2CMessage.()V", null);
		}
	}
}
