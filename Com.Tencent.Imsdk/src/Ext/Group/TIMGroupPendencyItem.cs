/*
 * .NET peer for the Java group pendency item class. Unlike the sealed peers, it is public and
 * unsealed with a protected constructor, so subclasses can wrap an existing Java reference. Its
 * members only bind it to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyItem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupPendencyItem", DoNotGenerateAcw=true)]
	public class TIMGroupPendencyItem : global::Java.Lang.Object {

		/// <summary>
		/// Static table built from the JNI class name; the class handle and threshold members read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupPendencyItem", typeof (TIMGroupPendencyItem));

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
		/// Protected, so only derived types can call it; it wraps an existing reference with the
		/// given ownership.
		/// </summary>
		protected TIMGroupPendencyItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
