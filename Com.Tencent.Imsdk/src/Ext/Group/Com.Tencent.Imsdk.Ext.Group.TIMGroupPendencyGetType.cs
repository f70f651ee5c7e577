/*
 * Mirrors a Java enum with three constants, ApplyBySelf, InvitedByOther and
 * BothSelfapplyAndInvited, each fetched from a Java static field whenever its property is read.
 * The Value property returns the long a constant carries, read through Java getValue(). ValueOf
 * and Values expose the enum's lookup by name and its full set of constants. The shared _members
 * table serves every call.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tencent.Imsdk.Ext.Group {
	
	[Register ("com/tencent/imsdk/ext/group/TIMGroupPendencyGetType", DoNotGenerateAcw = true)]
	public sealed class TIMGroupPendencyGetType : Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupPendencyGetType", typeof (TIMGroupPendencyGetType));

		/// <summary>
		/// Register ties the property to the Java constant APPLY_BY_SELF; the managed name is a
		/// PascalCase form of it.
		/// </summary>
		[Register ("APPLY_BY_SELF")]
		public static TIMGroupPendencyGetType ApplyBySelf {
			get { return GetField ("APPLY_BY_SELF.Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetType;"); }
		}

		[Register ("BOTH_SELFAPPLY_AND_INVITED")]
		public static TIMGroupPendencyGetType BothSelfapplyAndInvited {
			get { return GetField ("BOTH_SELFAPPLY_AND_INVITED.Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetType;"); }
		}

		[Register ("INVITED_BY_OTHER")]
		public static TIMGroupPendencyGetType InvitedByOther {
			get { return GetField ("INVITED_BY_OTHER.Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetType;"); }
		}

		/// <summary>
		/// Looks up a static enum field by its "NAME.Ltype;" key and maps the returned local
		/// reference to the managed constant, releasing that reference.
		/// </summary>
		static TIMGroupPendencyGetType GetField (string encodedMember)
		{
			JniObjectReference value = _members.StaticFields.GetObjectValue (encodedMember);
			return GetObject<TIMGroupPendencyGetType> (value.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Internal, so code outside this assembly cannot make new constants; instances come from
		/// wrapping existing Java constants.
		/// </summary>
		internal TIMGroupPendencyGetType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe long Value {
			[Register ("getValue", "()J", "")]
			get {
				// Reads getValue() on the Java constant with virtual dispatch; the long is
				// returned unchanged.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getValue.()J", this, null);
			}
		}

		/// <summary>
		/// Java names are upper case with underscores, so ValueOf("INVITED_BY_OTHER") yields
		/// InvitedByOther, while ValueOf("InvitedByOther") matches no constant and the Java call
		/// throws.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetType;", "")]
		public static unsafe TIMGroupPendencyGetType ValueOf (string name)
		{
			// name becomes a Java string whose local reference is deleted in finally, both on
			// success and when valueOf throws.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetType;", args);
				return GetObject<TIMGroupPendencyGetType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetType;", "")]
		public static unsafe TIMGroupPendencyGetType[] Values ()
		{
			// The Java array of constants is converted to a managed array and its local reference
			// released.
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetType;", null);
			return (TIMGroupPendencyGetType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (TIMGroupPendencyGetType));
		}
	}
}
