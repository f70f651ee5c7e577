/*
 * Wraps a Java parameter object with two long settings, NumPerPage and Timestamp, each having a
 * getter property and a setter method. The setters pass their long argument to Java and return the
 * TIMGroupPendencyGetParam wrapper for whatever object the Java setter returns, which lets calls
 * be chained. Every call goes through the shared _members table. Four cached delegates with their
 * n_ entry points let Java reach a managed subclass that overrides any of the getters or setters.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tencent.Imsdk.Ext.Group {
	
	[Register ("com/tencent/imsdk/ext/group/TIMGroupPendencyGetParam", DoNotGenerateAcw = true)]
	public class TIMGroupPendencyGetParam : Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class and its methods by their JNI signatures; the constructor, both
		/// getters and both setters all depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupPendencyGetParam", typeof (TIMGroupPendencyGetParam));

		/// <summary>
		/// One bridge delegate per overridable Java method, filled lazily by the matching
		/// Get...Handler and null until then.
		/// </summary>
		static Delegate cb_getNumPerPage;
		static Delegate cb_getTimestamp;
		static Delegate cb_setNumPerPage_J;
		static Delegate cb_setTimestamp_J;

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
		/// transfer tells whether the new wrapper takes over javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected TIMGroupPendencyGetParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupPendencyGetParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when Java created this object and the managed wrapper is only being
			// attached, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper adopts the new object's local reference before FinishCreateInstance
			// completes construction with the no-argument Java constructor.
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Returns the delegate for getNumPerPage callbacks from Java, creating it only when first
		/// asked.
		/// </summary>
		static Delegate GetGetNumPerPageHandler ()
		{
			if (cb_getNumPerPage == null)
				cb_getNumPerPage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetNumPerPage));
			return cb_getNumPerPage;
		}

		/// <summary>
		/// Called from Java: finds this object's managed wrapper without taking the reference and
		/// reads the virtual NumPerPage, so a managed override decides the value Java sees.
		/// </summary>
		static long n_GetNumPerPage (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<TIMGroupPendencyGetParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.NumPerPage;
		}

		public virtual unsafe long NumPerPage {
			[Register ("getNumPerPage", "()J", "GetGetNumPerPageHandler")]
			get {
				// Java getNumPerPage() takes no arguments and returns a long, passed back
				// unchanged.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getNumPerPage.()J", this, null);
			}
		}

		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetTimestamp));
			return cb_getTimestamp;
		}

		/// <summary>
		/// Java-side entry for getTimestamp: reads the managed virtual property so an override is
		/// honoured.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<TIMGroupPendencyGetParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Timestamp;
		}

		public virtual unsafe long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getTimestamp.()J", this, null);
			}
		}

		/// <summary>
		/// Setter bridges use _JniMarshal_PPJ_L, which carries the environment, this and a long
		/// argument, and returns an object reference.
		/// </summary>
		static Delegate GetSetNumPerPage_JHandler ()
		{
			if (cb_setNumPerPage_J == null)
				cb_setNumPerPage_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_SetNumPerPage_J));
			return cb_setNumPerPage_J;
		}

		static IntPtr n_SetNumPerPage_J (IntPtr jnienv, IntPtr native__this, long numPerPage)
		{
			var self = GetObject<TIMGroupPendencyGetParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed setter's result is turned into a fresh local reference for Java, which
			// then owns it.
			return JNIEnv.ToLocalJniHandle (self.SetNumPerPage (numPerPage));
		}

		[Register ("setNumPerPage", "(J)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;", "GetSetNumPerPage_JHandler")]
		public virtual unsafe TIMGroupPendencyGetParam SetNumPerPage (long numPerPage)
		{
			// A single stack slot carries the long as the one "(J)" argument; it lives only until
			// this method returns.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (numPerPage);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setNumPerPage.(J)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;", this, args);
			// GetObject maps the returned Java reference to its managed wrapper and frees the
			// local reference, so new TIMGroupPendencyGetParam().SetNumPerPage(20).SetTimestamp(0)
			// chains on whatever object each Java setter returns.
			return GetObject<TIMGroupPendencyGetParam> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_SetTimestamp_J));
			return cb_setTimestamp_J;
		}

		/// <summary>
		/// A Java call to setTimestamp on an overriding subclass lands here and is forwarded to the
		/// virtual SetTimestamp with the raw long.
		/// </summary>
		static IntPtr n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
		{
			var self = GetObject<TIMGroupPendencyGetParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.SetTimestamp (timestamp));
		}

		[Register ("setTimestamp", "(J)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;", "GetSetTimestamp_JHandler")]
		public virtual unsafe TIMGroupPendencyGetParam SetTimestamp (long timestamp)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (timestamp);
			// timestamp is passed as is; the managed side makes no range check, so any long,
			// including 0 or a negative value, reaches Java.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTimestamp.(J)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;", this, args);
			return GetObject<TIMGroupPendencyGetParam> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
