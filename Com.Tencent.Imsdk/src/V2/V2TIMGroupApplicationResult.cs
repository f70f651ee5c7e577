/*
 * Wraps a Java result object that holds a list of group applications and an unread count, and
 * reads both through JNI getters on the shared _members table. The list comes back as a JavaList
 * of V2TIMGroupApplication wrappers, built from the reference Java returns. As in the other
 * bindings here, the n_ methods and cached cb_ delegates let Java reach managed overrides of the
 * two properties.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplicationResult']"

	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupApplicationResult", DoNotGenerateAcw=true)]
	public class V2TIMGroupApplicationResult : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class held by _members. It is internal so other code in the assembly
		/// can use it in JNI calls.
		/// </summary>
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

		protected V2TIMGroupApplicationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getGroupApplicationList;
		/// <summary>
		/// Every read makes a new JNI call and builds a new list wrapper. When iterating, store the
		/// result in a local instead of reading the property repeatedly.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> GroupApplicationList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplicationResult']/method[@name='getGroupApplicationList' and count(parameter)=0]"
			[Register ("getGroupApplicationList", "()Ljava/util/List;", "GetGetGroupApplicationListHandler")]
			get {
				const string __id = "getGroupApplicationList.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the returned local reference (TransferLocalRef).
					// Elements are exposed as V2TIMGroupApplication wrappers.
					return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUnreadCount;
		/// <summary>
		/// Java's int, passed through unchanged.
		/// </summary>
		public virtual unsafe int UnreadCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplicationResult']/method[@name='getUnreadCount' and count(parameter)=0]"
			[Register ("getUnreadCount", "()I", "GetGetUnreadCountHandler")]
			get {
				const string __id = "getUnreadCount.()I";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplicationResult']/constructor[@name='V2TIMGroupApplicationResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupApplicationResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached, for example when the Java
			// side created the instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetGetGroupApplicationListHandler ()
		{
			if (cb_getGroupApplicationList == null)
				cb_getGroupApplicationList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupApplicationList);
			return cb_getGroupApplicationList;
		}

		static IntPtr n_GetGroupApplicationList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplicationResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplicationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the IList returned by the managed override into a Java list
			// local reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication>.ToLocalJniHandle (__this.GroupApplicationList);
		}

		static Delegate GetGetUnreadCountHandler ()
		{
			if (cb_getUnreadCount == null)
				cb_getUnreadCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUnreadCount);
			return cb_getUnreadCount;
		}

		static int n_GetUnreadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplicationResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplicationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnreadCount;
		}

		/// <summary>
		/// Member table that ties this type to its Java class. Both properties look up their
		/// getters here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupApplicationResult", typeof (V2TIMGroupApplicationResult));
	}
}
