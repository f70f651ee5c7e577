/*
 * Exposes four named int role values as compile-time constants, alongside a minimal Java peer
 * wrapper. Reading a constant needs no JNI call, while constructing an instance creates a Java
 * object through the shared _members cache.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {

	[Register ("com/tencent/imsdk/TIMGroupMemberRoleType", DoNotGenerateAcw=true)]
	public class TIMGroupMemberRoleType : Java.Lang.Object {

		/// <summary>
		/// C# const values are built into calling code at compile time, so using RoleTypeAdmin
		/// never touches Java.
		/// </summary>
		[Register ("ROLE_TYPE_ADMIN")]
		public const int RoleTypeAdmin = 300;

		[Register ("ROLE_TYPE_NORMAL")]
		public const int RoleTypeNormal = 200;

		[Register ("ROLE_TYPE_NOT_MEMBER")]
		public const int RoleTypeNotMember = 0;

		[Register ("ROLE_TYPE_OWNER")]
		public const int RoleTypeOwner = 400;

		/// <summary>
		/// Per-type cache of the Java class and constructor ID, used by the constructor below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupMemberRoleType", typeof (TIMGroupMemberRoleType));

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

		/// <summary>
		/// Wraps a Java object that already exists, with transfer deciding who owns javaReference.
		/// </summary>
		protected TIMGroupMemberRoleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberRoleType']/constructor[@name='TIMGroupMemberRoleType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupMemberRoleType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when the Java object already exists, as when Java built a managed
			// subclass.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get its own Java class. The handle is attached
			// before FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
