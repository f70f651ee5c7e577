/*
 * Sealed .NET peer for the Java local weather forecast result class. Its members only connect it
 * to its Java class. A static table looks up the class, the threshold members report it, and an
 * internal constructor wraps references that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Weather {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='LocalWeatherForecastResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/weather/LocalWeatherForecastResult", DoNotGenerateAcw=true)]
	public sealed class LocalWeatherForecastResult : global::Java.Lang.Object {

		/// <summary>
		/// Built once per type from the JNI class name. class_ref, JniPeerMembers and both
		/// threshold members all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/weather/LocalWeatherForecastResult", typeof (LocalWeatherForecastResult));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members give the base class this type's Java class handle and its managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; the transfer value says whether this peer takes
		/// ownership of the reference.
		/// </summary>
		internal LocalWeatherForecastResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
