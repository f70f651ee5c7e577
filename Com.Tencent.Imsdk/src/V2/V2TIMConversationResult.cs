/*
 * Wraps a Java result object that carries a list of conversations, a finished flag and a
 * next-sequence number, all as read-only properties. Each getter calls the matching Java getter
 * through the shared `_members` table and converts the returned value. Each getter also has a
 * cached delegate and an `n_` method that let Java read a .NET subclass's overridden property.
 * Instances come only from existing Java objects, since the only constructor is the protected
 * wrapping one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationResult']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMConversationResult", DoNotGenerateAcw=true)]
	public class V2TIMConversationResult : global::Java.Lang.Object {
		/// <summary>
		/// Per-class lookup table that caches the method IDs for the three getters below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMConversationResult", typeof (V2TIMConversationResult));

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
		/// The only constructor wraps an existing Java object. .NET code gets instances of this
		/// type from Java rather than creating them.
		/// </summary>
		protected V2TIMConversationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getConversationList;
#pragma warning disable 0169
		static Delegate GetGetConversationListHandler ()
		{
			if (cb_getConversationList == null)
				cb_getConversationList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversationList);
			return cb_getConversationList;
		}

		/// <summary>
		/// Converts the managed list from the override into a local reference to a Java list, so
		/// the Java caller receives a `java.util.List`.
		/// </summary>
		static IntPtr n_GetConversationList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMConversation>.ToLocalJniHandle (__this.ConversationList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationResult']/method[@name='getConversationList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMConversation> ConversationList {
			// `Register` sits on the getter because this property stands for the Java method
			// `getConversationList()`.
			[Register ("getConversationList", "()Ljava/util/List;", "GetGetConversationListHandler")]
			get {
				const string __id = "getConversationList.()Ljava/util/List;";
				// Passes `null` for the arguments because the Java getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as an `IList` of conversations. `TransferLocalRef`
				// gives the wrapper ownership of the reference, and a null Java list yields null.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMConversation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Java calls this on a .NET subclass. The override's `bool` is returned as JNI `Z`.
		/// </summary>
		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinished;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationResult']/method[@name='isFinished' and count(parameter)=0]"
		public virtual unsafe bool IsFinished {
			[Register ("isFinished", "()Z", "GetIsFinishedHandler")]
			get {
				const string __id = "isFinished.()Z";
				// `Z` is the JNI boolean descriptor, so the result comes back as a .NET `bool`
				// with no object handle to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getNextSeq;
#pragma warning disable 0169
		static Delegate GetGetNextSeqHandler ()
		{
			if (cb_getNextSeq == null)
				cb_getNextSeq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNextSeq);
			return cb_getNextSeq;
		}

		/// <summary>
		/// Returns the override's `NextSeq` to Java as a JNI long.
		/// </summary>
		static long n_GetNextSeq (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextSeq;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationResult']/method[@name='getNextSeq' and count(parameter)=0]"
		public virtual unsafe long NextSeq {
			[Register ("getNextSeq", "()J", "GetGetNextSeqHandler")]
			get {
				const string __id = "getNextSeq.()J";
				// `J` is the JNI long descriptor, so the 64-bit value passes through unchanged and
				// needs no reference cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

	}
}
