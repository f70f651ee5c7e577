/*
 * Wraps two Java classes. The outer one has only a constructor; the nested one adds a static
 * LoadLibrary that sends a string to Java and returns Java's boolean result. Each class keeps its
 * own member table, keyed by its JNI class name, and the '$' in the nested name marks it as an
 * inner class, so method lookups from one class never resolve against the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Manager {
	[global::Android.Runtime.Register ("com/tencent/imsdk/manager/IMSystemUtil", DoNotGenerateAcw=true)]
	public class IMSystemUtil : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("com/tencent/imsdk/manager/IMSystemUtil$ExperimentalAPI", DoNotGenerateAcw=true)]
		public class ExperimentalAPI : global::Java.Lang.Object {
			/// <summary>
			/// The nested class needs its own table because JNI resolves static methods against the
			/// class it is given. Looking up loadLibrary through the outer table would search the
			/// wrong class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/manager/IMSystemUtil$ExperimentalAPI", typeof (ExperimentalAPI));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The base object compares ThresholdClass and ThresholdType with the instance's actual
			/// type when it decides how to dispatch Java calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ExperimentalAPI (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ExperimentalAPI () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Passing GetType() instead of a fixed type lets a managed subclass get an
					// object of its own Java type. SetHandle runs between the two calls, so the
					// peer is already bound when FinishCreateInstance completes construction.
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("loadLibrary", "(Ljava/lang/String;)Z", "")]
			public static unsafe bool LoadLibrary (string external)
			{
				// NewString creates a Java copy of the string as a local reference. The finally
				// block deletes it even if the call throws, so repeated calls don't fill the JNI
				// local reference table.
				IntPtr native_external = JNIEnv.NewString (external);
				try {
					// The one-slot argument array lives on the stack only for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_external);
					// The key is the method name plus its JNI signature: one java.lang.String
					// parameter and a Z, which is a boolean result.
					var __rm = _members.StaticMethods.InvokeBooleanMethod ("loadLibrary.(Ljava/lang/String;)Z", __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_external);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/manager/IMSystemUtil", typeof (IMSystemUtil));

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

		protected IMSystemUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IMSystemUtil () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
