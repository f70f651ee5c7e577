/*
 * Wraps a Java result object and exposes three read-only values: a list of TIMConversation, a
 * finished flag and a long, each read by a JNI virtual call through the shared static _members
 * table. Each getter has a static n_ callback and a cached delegate; the Register attribute names
 * the delegate's factory, so Java calls on a managed subclass reach the managed override. The
 * class handle and threshold properties all come from the same _members entry.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMConversationSucc", DoNotGenerateAcw=true)]
	public partial class TIMConversationSucc : global::Java.Lang.Object {


		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected TIMConversationSucc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TIMConversationSucc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java peer already exists, so a second Java object is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the instance for GetType() rather than this class lets a managed subclass
			// get its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes ownership of the local reference before FinishCreateInstance runs the
			// Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getConversationList;
#pragma warning disable 0169
		static Delegate GetGetConversationListHandler ()
		{
			// The delegate is built on the first request and reused for later registrations.
			if (cb_getConversationList == null)
				cb_getConversationList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversationList);
			return cb_getConversationList;
		}

		static IntPtr n_GetConversationList (IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer is looked up without taking ownership of the Java reference, so any
			// override of ConversationList runs, and its result is turned into a local handle that
			// Java receives.
			return JavaList<global::Com.Tencent.Imsdk.TIMConversation>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMConversationSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConversationList);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> ConversationList {
			[Register ("getConversationList", "()Ljava/util/List;", "GetGetConversationListHandler")]
			get {
				// The Java list comes back as a local reference, and TransferLocalRef hands its
				// ownership to the wrapper list.
				return JavaList<global::Com.Tencent.Imsdk.TIMConversation>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConversationList.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isFinished;
#pragma warning disable 0169
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinished);
			return cb_isFinished;
		}

		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMConversationSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFinished;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsFinished {
			[Register ("isFinished", "()Z", "GetIsFinishedHandler")]
			get {
				// Virtual dispatch means a Java subclass override of isFinished is honoured.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFinished.()Z", this, null);
			}
		}

		static Delegate cb_getNextTs;
#pragma warning disable 0169
		static Delegate GetGetNextTsHandler ()
		{
			if (cb_getNextTs == null)
				cb_getNextTs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNextTs);
			return cb_getNextTs;
		}

		static long n_GetNextTs (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMConversationSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NextTs;
		}
#pragma warning restore 0169

		public virtual unsafe long NextTs {
			[Register ("getNextTs", "()J", "GetGetNextTsHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getNextTs.()J", this, null);
			}
		}

		/// <summary>
		/// Every handle, threshold and method lookup in this class is keyed by this Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMConversationSucc", typeof (TIMConversationSucc));
	}
}
