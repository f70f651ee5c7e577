/*
 * Exposes a Java enum to C# through JNI. Each static property reads one Java static field and
 * wraps the object it gets back as a managed peer. Value, ValueOf and Values call Java methods on
 * the same class. Every lookup goes through the shared _members table, which also supplies
 * class_ref and the threshold members the Java.Lang.Enum base uses. Each Java result arrives as a
 * local reference whose ownership passes to the wrapper or array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{


	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupReceiveMessageOpt", DoNotGenerateAcw=true)]
	public sealed class TIMGroupReceiveMessageOpt : global::Java.Lang.Enum {
		static IntPtr NotReceive_jfieldId;

		[Register ("NotReceive")]
		public static TIMGroupReceiveMessageOpt NotReceive {
			get {
				// The field ID is looked up only on the first read and kept in the static, so
				// later reads skip the lookup.
				if (NotReceive_jfieldId == IntPtr.Zero)
					NotReceive_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotReceive", "Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotReceive_jfieldId);
				// TransferLocalRef hands the JNI local reference to the wrapper, so this getter
				// does no DeleteLocalRef of its own.
				return Java.Lang.Object.GetObject<TIMGroupReceiveMessageOpt> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ReceiveAndNotify_jfieldId;

		[Register ("ReceiveAndNotify")]
		public static TIMGroupReceiveMessageOpt ReceiveAndNotify {
			get {
				if (ReceiveAndNotify_jfieldId == IntPtr.Zero)
					ReceiveAndNotify_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReceiveAndNotify", "Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ReceiveAndNotify_jfieldId);
				return Java.Lang.Object.GetObject<TIMGroupReceiveMessageOpt> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ReceiveNotNotify_jfieldId;

		[Register ("ReceiveNotNotify")]
		public static TIMGroupReceiveMessageOpt ReceiveNotNotify {
			get {
				if (ReceiveNotNotify_jfieldId == IntPtr.Zero)
					ReceiveNotNotify_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReceiveNotNotify", "Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ReceiveNotNotify_jfieldId);
				return Java.Lang.Object.GetObject<TIMGroupReceiveMessageOpt> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// This is the handle of the Java class held by _members, and each field and method lookup
		/// in this type uses it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The binding runtime uses this constructor to wrap an existing Java object; transfer says
		/// whether the wrapper takes over that reference.
		/// </summary>
		internal TIMGroupReceiveMessageOpt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		public long Value {
			[Register ("getValue", "()J", "")]
			get {
				// The method ID is cached the same way as the field IDs, and CallLongMethod then
				// runs getValue on this instance's Java handle.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getValue);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", "")]
		public static unsafe Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt ValueOf (string name)
		{
			// NewString makes a Java string local reference, and the finally deletes it even when
			// valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// There is one stack-allocated argument, and the signature string picks
				// valueOf(String) among the static methods.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", __args);
				return Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", "")]
		public static unsafe Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt[] Values ()
		{
			// values takes no arguments, so args is null, and GetArray turns the returned Java
			// array into a managed array of wrappers.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", null);
			return (Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt));
		}

		private static readonly Java.Interop.JniPeerMembers _members =
			new Android.Runtime.XAPeerMembers ("com/tencent/imsdk/TIMGroupReceiveMessageOpt", typeof (TIMGroupReceiveMessageOpt));
	}
}
