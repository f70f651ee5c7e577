/*
 * .NET peer for the Java conversation class; RefreshConversationEventArgs in this document carries
 * lists of it. It holds only binding members and a protected wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversation']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMConversation", DoNotGenerateAcw=true)]
	public class TIMConversation : global::Java.Lang.Object {

		/// <summary>
		/// Static table keyed by the JNI class name; every property below reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMConversation", typeof (TIMConversation));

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

		/// <summary>
		/// Only subclasses can call this; it wraps an existing Java reference.
		/// </summary>
		protected TIMConversation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
