/*
 * Mirrors the Java enum of handling states with the constants NotHandled, HandledBySelf and
 * HandledByOther, which are read from Java static fields on demand rather than stored. Value reads
 * the long each constant carries through Java getValue(). ValueOf and Values reach the enum's
 * static lookup by name and its array of constants. Every member resolves the Java class, fields
 * and methods through the one _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tencent.Imsdk.Ext.Group {
	
	[Register ("com/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus", DoNotGenerateAcw = true)]
	public sealed class TIMGroupPendencyHandledStatus : Java.Lang.Enum {

		/// <summary>
		/// Built once per class from the JNI class name; all static-field reads and method calls
		/// below are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus", typeof (TIMGroupPendencyHandledStatus));

		/// <summary>
		/// Each constant property performs a JNI static-field read on every access, so repeated
		/// reads each cost a JNI call.
		/// </summary>
		[Register ("HANDLED_BY_OTHER")]
		public static TIMGroupPendencyHandledStatus HandledByOther {
			get { return GetField ("HANDLED_BY_OTHER.Lcom/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus;"); }
		}

		[Register ("HANDLED_BY_SELF")]
		public static TIMGroupPendencyHandledStatus HandledBySelf {
			get { return GetField ("HANDLED_BY_SELF.Lcom/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus;"); }
		}

		[Register ("NOT_HANDLED")]
		public static TIMGroupPendencyHandledStatus NotHandled {
			get { return GetField ("NOT_HANDLED.Lcom/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus;"); }
		}

		/// <summary>
		/// encodedMember has the form "NAME.Ltype;", the field name followed by its JNI type; the
		/// result is mapped to the managed constant and the local reference released.
		/// </summary>
		static TIMGroupPendencyHandledStatus GetField (string encodedMember)
		{
			JniObjectReference value = _members.StaticFields.GetObjectValue (encodedMember);
			return GetObject<TIMGroupPendencyHandledStatus> (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant; transfer says whether the wrapper takes over
		/// javaReference.
		/// </summary>
		internal TIMGroupPendencyHandledStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe long Value {
			[Register ("getValue", "()J", "")]
			get {
				// A virtual JNI call to getValue(), whose long is passed through as is.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getValue.()J", this, null);
			}
		}

		/// <summary>
		/// Matching uses the exact Java constant name: ValueOf("NOT_HANDLED") gives NotHandled,
		/// while "NotHandled" matches none and the Java side throws.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus;", "")]
		public static unsafe TIMGroupPendencyHandledStatus ValueOf (string name)
		{
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				// A stack-allocated, one-element argument list holds the Java string reference for
				// valueOf.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus;", args);
				return GetObject<TIMGroupPendencyHandledStatus> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally, so the local reference is released whether or not valueOf
				// threw.
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lcom/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus;", "")]
		public static unsafe TIMGroupPendencyHandledStatus[] Values ()
		{
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/ext/group/TIMGroupPendencyHandledStatus;", null);
			// GetArray builds a TIMGroupPendencyHandledStatus[] from the Java array of constants
			// and drops that array's local reference.
			return (TIMGroupPendencyHandledStatus[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (TIMGroupPendencyHandledStatus));
		}
	}
}
