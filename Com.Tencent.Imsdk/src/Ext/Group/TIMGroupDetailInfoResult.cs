/*
 * Extends the group-detail wrapper with two more Java getters, an int result code and a string
 * result message, read through JNI the same way as the inherited fields. It keeps its own static
 * _members table for its Java class, and its getters, constructor, class_ref and threshold
 * properties use that table. The inherited getters still look up methods through the base table
 * and dispatch virtually on the same Java object. Java calls into managed overrides of
 * getResultCode or getResultInfo arrive through the cached delegates and n_ callbacks defined
 * here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfoResult']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupDetailInfoResult", DoNotGenerateAcw=true)]
	public class TIMGroupDetailInfoResult : global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo {


		/// <summary>
		/// Hides the base class_ref so this type reports its own Java class rather than the
		/// group-detail class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this subclass's member table to the base class in place of the inherited one.
		/// </summary>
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
		/// Wraps an existing Java object of this class; it only forwards the handle and the
		/// ownership mode to the base wrapping constructor.
		/// </summary>
		protected TIMGroupDetailInfoResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfoResult']/constructor[@name='TIMGroupDetailInfoResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupDetailInfoResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Chaining to the protected base constructor with a zero handle keeps the base class
			// from creating a Java object of its own, so only the steps below create one, using
			// this subclass's Java class.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// The peer is fetched as TIMGroupDetailInfoResult, because ResultCode is declared only on
		/// this subclass.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfoResult']/method[@name='getResultCode' and count(parameter)=0]"
		public virtual unsafe int ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfoResult']/method[@name='getResultCode' and count(parameter)=0]"
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()I";
				try {
					// Reads the int directly from Java on each access; the wrapper stores no copy
					// of it.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getResultInfo, which returns a Java String.
		/// </summary>
		static Delegate cb_getResultInfo;
#pragma warning disable 0169
		static Delegate GetGetResultInfoHandler ()
		{
			if (cb_getResultInfo == null)
				cb_getResultInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultInfo);
			return cb_getResultInfo;
		}

		static IntPtr n_GetResultInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ResultInfo to Java as a new Java string.
			return JNIEnv.NewString (__this.ResultInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfoResult']/method[@name='getResultInfo' and count(parameter)=0]"
		public virtual unsafe string ResultInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfoResult']/method[@name='getResultInfo' and count(parameter)=0]"
			[Register ("getResultInfo", "()Ljava/lang/String;", "GetGetResultInfoHandler")]
			get {
				const string __id = "getResultInfo.()Ljava/lang/String;";
				try {
					// Reads the Java String into a managed string and releases the returned local
					// reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table for this subclass's Java class, separate from the base class's table of the
		/// same name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupDetailInfoResult", typeof (TIMGroupDetailInfoResult));
	}
}
