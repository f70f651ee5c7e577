/*
 * Exposes a Java enum of member-role filters as a managed class whose four constants, Admin, All,
 * Normal and Owner, are read from the Java class's static fields on each access. ValueOf and
 * Values call the Java enum's standard static methods, and Value() returns the 64-bit number a
 * constant carries. All members share the _members lookup table, and the internal constructor
 * keeps code outside this assembly from making new constants.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tencent.Imsdk.Ext.Group {
	
	[Register ("com/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter", DoNotGenerateAcw = true)]
	public sealed class TIMGroupMemberRoleFilter : Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter", typeof (TIMGroupMemberRoleFilter));

		/// <summary>
		/// The string in Register names the Java constant; the encoded member below adds the
		/// field's JNI type after the dot.
		/// </summary>
		[Register ("Admin")]
		public static TIMGroupMemberRoleFilter Admin {
			get { return GetField ("Admin.Lcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;"); }
		}

		[Register ("All")]
		public static TIMGroupMemberRoleFilter All {
			get { return GetField ("All.Lcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;"); }
		}

		[Register ("Normal")]
		public static TIMGroupMemberRoleFilter Normal {
			get { return GetField ("Normal.Lcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;"); }
		}

		[Register ("Owner")]
		public static TIMGroupMemberRoleFilter Owner {
			get { return GetField ("Owner.Lcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;"); }
		}

		/// <summary>
		/// Reads a static field of the Java enum by its "name.type-signature" key and maps the
		/// local reference to its managed wrapper, releasing the local reference afterwards.
		/// </summary>
		static TIMGroupMemberRoleFilter GetField (string encodedMember)
		{
			JniObjectReference value = _members.StaticFields.GetObjectValue (encodedMember);
			return GetObject<TIMGroupMemberRoleFilter> (value.Handle, JniHandleOwnership.TransferLocalRef);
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

		internal TIMGroupMemberRoleFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java value() with virtual dispatch and returns its long unchanged.
		/// </summary>
		[Register ("value", "()J", "")]
		public unsafe long Value ()
		{
			return _members.InstanceMethods.InvokeAbstractInt64Method ("value.()J", this, null);
		}

		/// <summary>
		/// Follows Java's Enum.valueOf: ValueOf("Admin") yields the same constant as the Admin
		/// property, while a name that matches no constant makes the Java call throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;", "")]
		public static unsafe TIMGroupMemberRoleFilter ValueOf (string name)
		{
			// The Java copy of name is a local reference this method owns, hence the finally that
			// deletes it even when valueOf throws.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				// A one-slot argument buffer on the stack carries the string reference as the
				// single valueOf argument.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;", args);
				return GetObject<TIMGroupMemberRoleFilter> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;", "")]
		public static unsafe TIMGroupMemberRoleFilter[] Values ()
		{
			// Java values() returns the constants in declaration order; GetArray builds a managed
			// array of wrappers from it and frees the Java array's local reference.
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;", null);
			return (TIMGroupMemberRoleFilter[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (TIMGroupMemberRoleFilter));
		}
	}
}
