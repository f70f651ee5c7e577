/*
 * Wraps a Java object that exposes three read-only long values: a next start timestamp, a reported
 * timestamp and an unread count. Each getter calls its Java method through the shared _members
 * table and returns the 64-bit result as is. No handles need converting or releasing along the
 * way. The lazily built cb_ delegates let Java's calls of these getters reach overrides in managed
 * subclasses. Instances come from the no-argument constructor, which creates a new Java object, or
 * from wrapping an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {

	/// <java-name>com/tencent/imsdk/ext/group/TIMGroupPendencyMeta</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupPendencyMeta", DoNotGenerateAcw=true)]
	public partial class TIMGroupPendencyMeta : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupPendencyMeta", typeof (TIMGroupPendencyMeta));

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
		/// Wraps an existing Java object, with transfer saying whether this wrapper owns the
		/// reference.
		/// </summary>
		protected TIMGroupPendencyMeta (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupPendencyMeta () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound, for example when Java made
			// the object first.
			if (Handle != IntPtr.Zero)
				return;

			// Start, SetHandle, Finish: the handle must be bound before FinishCreateInstance runs
			// the Java constructor against it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getNextStartTimestamp;
#pragma warning disable 0169
		static Delegate GetGetNextStartTimestampHandler ()
		{
			if (cb_getNextStartTimestamp is null)
				cb_getNextStartTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNextStartTimestamp);
			return cb_getNextStartTimestamp;
		}

		/// <summary>
		/// A primitive long crosses JNI by value, so unlike the object-returning callbacks nothing
		/// needs a reference created for the caller.
		/// </summary>
		static long n_GetNextStartTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NextStartTimestamp;
		}
#pragma warning restore 0169

		public virtual unsafe long NextStartTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyMeta']/method[@name='getNextStartTimestamp' and count(parameter)=0]"
			[Register ("getNextStartTimestamp", "()J", "GetGetNextStartTimestampHandler")]
			get {
				const string __id = "getNextStartTimestamp.()J";

				// A virtual call, so a Java override of getNextStartTimestamp is honoured. The
				// jlong maps one-to-one onto a C# long, keeping the full 64-bit range.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getReportedTimestamp;
#pragma warning disable 0169
		static Delegate GetGetReportedTimestampHandler ()
		{
			if (cb_getReportedTimestamp is null)
				cb_getReportedTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReportedTimestamp);
			return cb_getReportedTimestamp;
		}

		static long n_GetReportedTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReportedTimestamp;
		}
#pragma warning restore 0169

		public virtual unsafe long ReportedTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyMeta']/method[@name='getReportedTimestamp' and count(parameter)=0]"
			[Register ("getReportedTimestamp", "()J", "GetGetReportedTimestampHandler")]
			get {
				const string __id = "getReportedTimestamp.()J";

				// Same pattern as NextStartTimestamp: a virtual Int64 call whose result comes back
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getUnReadCount;
#pragma warning disable 0169
		static Delegate GetGetUnReadCountHandler ()
		{
			if (cb_getUnReadCount is null)
				cb_getUnReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUnReadCount);
			return cb_getUnReadCount;
		}

		static long n_GetUnReadCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UnReadCount;
		}
#pragma warning restore 0169

		public virtual unsafe long UnReadCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyMeta']/method[@name='getUnReadCount' and count(parameter)=0]"
			[Register ("getUnReadCount", "()J", "GetGetUnReadCountHandler")]
			get {
				const string __id = "getUnReadCount.()J";

				// The count is read as a 64-bit long, as the ()J signature requires, rather than
				// as an int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
	}
}
