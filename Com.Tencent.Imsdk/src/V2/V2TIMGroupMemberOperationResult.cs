/*
 * Wraps a Java object that reports one group member's user ID and an integer outcome, and lets
 * managed subclasses serve those values back to Java. The four OperationResult constants cover the
 * dense range 0 to 3 (fail 0, succ 1, invalid 2, pending 3), which Result can be compared against.
 * Getters call the Java methods through _members. The n_ entry points run the opposite way: they
 * recover the managed wrapper and marshal its property back across JNI. The public constructor
 * creates a fresh Java peer, while the protected one wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	/// <summary>
	/// <para>Operation result returned for a group member.</para>
	/// </summary>
	/// <java-name>com/tencent/imsdk/v2/V2TIMGroupMemberOperationResult</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupMemberOperationResult", DoNotGenerateAcw=true)]
	public partial class V2TIMGroupMemberOperationResult : global::Java.Lang.Object {


		/// <java-name>OPERATION_RESULT_FAIL</java-name>
		[Register ("OPERATION_RESULT_FAIL")]
		public const int OperationResultFail = 0;

		/// <java-name>OPERATION_RESULT_INVALID</java-name>
		[Register ("OPERATION_RESULT_INVALID")]
		public const int OperationResultInvalid = 0x2;

		/// <java-name>OPERATION_RESULT_PENDING</java-name>
		[Register ("OPERATION_RESULT_PENDING")]
		public const int OperationResultPending = 0x3;

		/// <java-name>OPERATION_RESULT_SUCC</java-name>
		[Register ("OPERATION_RESULT_SUCC")]
		public const int OperationResultSucc = 0x1;

		static Delegate cb_getMemberID;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetMemberID on first use; later calls return the cached
		/// cb_getMemberID.
		/// </summary>
		static Delegate GetGetMemberIDHandler ()
		{
			if (cb_getMemberID == null)
				cb_getMemberID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemberID);
			return cb_getMemberID;
		}

		static IntPtr n_GetMemberID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, returned as a local reference
			// owned by the caller.
			return JNIEnv.NewString (__this.MemberID);
		}
#pragma warning restore 0169

		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResult);
			return cb_getResult;
		}

		static int n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java int maps straight to the C# int, so no handle or conversion is involved.
			return __this.Result;
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupMemberOperationResult", typeof (V2TIMGroupMemberOperationResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected V2TIMGroupMemberOperationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupMemberOperationResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means the Java side already created the object and bound it to this
			// wrapper; building a second Java object here would leave one of the two unattached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get a Java object of its own class
			// rather than of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be bound before FinishCreateInstance, which runs the "()V"
			// constructor on this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// <para>Get the UserID of the group member in the result. </para>
		/// </summary>
		/// <java-name>getMemberID</java-name>
		public virtual unsafe string MemberID {
			[Register ("getMemberID", "()Ljava/lang/String;", "GetGetMemberIDHandler")]
			get {
				const string __id = "getMemberID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed one and, under TransferLocalRef,
				// releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Get the operation result. See "Operation Result".</para>
		/// </summary>
		/// <java-name>getResult</java-name>
		public virtual unsafe int Result {
			[Register ("getResult", "()I", "GetGetResultHandler")]
			get {
				const string __id = "getResult.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
