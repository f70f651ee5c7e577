/*
 * Wraps a Java object that extends TIMGroupMemberInfo and adds a read-only receive-message option.
 * It can be built from an existing member info, passed across as that object's Java handle, or
 * from an identifier string. Each constructor creates the Java object only when no handle is bound
 * yet. RecvOpt calls Java's getRecvOpt and wraps the result. Its cb_ delegate lets Java reach a
 * managed override of the property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {

	/// <summary>
	///  <para>群自己信息结构。 </para>
	/// </summary>
	/// <java-name>com/tencent/imsdk/ext/group/TIMGroupSelfInfo</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupSelfInfo", DoNotGenerateAcw=true)]
	public partial class TIMGroupSelfInfo : global::Com.Tencent.Imsdk.TIMGroupMemberInfo {

		/// <summary>
		/// Its own table, separate from the base class's. The JniPeerMembers override returns it,
		/// so calls made here resolve against this Java class rather than TIMGroupMemberInfo.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupSelfInfo", typeof (TIMGroupSelfInfo));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object and passes the ownership choice on to the base wrapper.
		/// </summary>
		protected TIMGroupSelfInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		///  <para>拷贝构造 </para>
		/// </summary>
		/// <java-name>TIMGroupSelfInfo</java-name>
		[Register (".ctor", "(Lcom/tencent/imsdk/TIMGroupMemberInfo;)V", "")]
		public unsafe TIMGroupSelfInfo (global::Com.Tencent.Imsdk.TIMGroupMemberInfo? timGroupMemberInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction if a Java object is already bound, as can happen when Java
			// creates the object first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null member info is passed as a null reference. Otherwise its own handle is
				// used, so there is nothing local to delete afterwards.
				__args [0] = new JniArgumentValue ((timGroupMemberInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timGroupMemberInfo).Handle);
				// The signature picks the member-info constructor; StartCreateInstance and
				// FinishCreateInstance must get the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tencent/imsdk/TIMGroupMemberInfo;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/tencent/imsdk/TIMGroupMemberInfo;)V", this, __args);
			} finally {
				// Keeps timGroupMemberInfo reachable until the Java constructor has finished with
				// its handle.
				System.GC.KeepAlive (timGroupMemberInfo);
			}
		}


		/// <summary>
		///  <para>Constructor </para>
		/// </summary>
		/// <java-name>TIMGroupSelfInfo</java-name>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TIMGroupSelfInfo (string? identifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The identifier becomes a local Java string owned by this constructor. The finally
			// block deletes it after construction, even if construction throws.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		static Delegate? cb_getRecvOpt;
#pragma warning disable 0169
		static Delegate GetGetRecvOptHandler ()
		{
			if (cb_getRecvOpt is null)
				cb_getRecvOpt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecvOpt);
			return cb_getRecvOpt;
		}

		static IntPtr n_GetRecvOpt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupSelfInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the managed RecvOpt value, or a null reference
			// when it is null.
			return JNIEnv.ToLocalJniHandle (__this.RecvOpt);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt? RecvOpt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupSelfInfo']/method[@name='getRecvOpt' and count(parameter)=0]"
			[Register ("getRecvOpt", "()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", "GetGetRecvOptHandler")]
			get {
				const string __id = "getRecvOpt.()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;";

				// A virtual call, so a Java override of getRecvOpt runs. GetObject wraps the
				// result and releases the returned local reference, giving null when Java returns
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
