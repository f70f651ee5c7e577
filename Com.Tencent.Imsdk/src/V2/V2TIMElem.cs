/*
 * Wraps the Java message element class and its nested progress-info class as managed peers. Each
 * has its own static member table and only an activation constructor, and the face and file
 * element peers derive from the outer class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMElem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMElem", DoNotGenerateAcw=true)]
	public class V2TIMElem : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMElem", typeof (V2TIMElem));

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

		protected V2TIMElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMElem.V2ProgressInfo']"
		[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMElem$V2ProgressInfo", DoNotGenerateAcw=true)]
		public class V2ProgressInfo : global::Java.Lang.Object {

			/// <summary>
			/// In JNI form the nested class is named with $. This field hides the outer _members,
			/// so the nested peer resolves its own Java class and not V2TIMElem.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMElem$V2ProgressInfo", typeof (V2ProgressInfo));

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
			/// The nested class has no class_ref, so only this constructor and the overrides above
			/// tie it to Java.
			/// </summary>
			protected V2ProgressInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
