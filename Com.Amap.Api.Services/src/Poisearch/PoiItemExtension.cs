/*
 * Binds the Java class com/amap/api/services/poisearch/PoiItemExtension to a sealed managed type
 * that exposes no Java methods. Class identity flows from the static JniPeerMembers field into
 * each override below.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Poisearch {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiItemExtension']"
	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiItemExtension", DoNotGenerateAcw=true)]
	public sealed class PoiItemExtension : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/poisearch/PoiItemExtension", typeof (PoiItemExtension));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared cache to Java.Interop, so member calls on this instance resolve against
		/// the PoiItemExtension class.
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

		internal PoiItemExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
