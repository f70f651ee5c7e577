/*
 * Exposes a Java weather live-result object to .NET through JNI. Managed calls go through the
 * shared _members cache to the matching Java method, and each Java reference that comes back is
 * wrapped as a managed peer. In the other direction, lazily built delegates let Java calls to
 * getLiveResult and getWeatherLiveQuery reach managed overrides of LiveResult and
 * WeatherLiveQuery. The static CreatePagedResult returns an instance for a query object and a
 * live-weather object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Weather {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='LocalWeatherLiveResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/weather/LocalWeatherLiveResult", DoNotGenerateAcw=true)]
	public class LocalWeatherLiveResult : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance and member below: it resolves the Java class once and caches
		/// method IDs under the name-plus-signature strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/weather/LocalWeatherLiveResult", typeof (LocalWeatherLiveResult));

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both tell the base peer machinery which Java class and managed type this binding stands
		/// for, so a managed subclass can be told apart from this type.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected LocalWeatherLiveResult (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getLiveResult;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on first use and keeps it in cb_getLiveResult. The
		/// getter's Register attribute names this method, so Java calls can be bound to
		/// n_GetLiveResult.
		/// </summary>
		static Delegate GetGetLiveResultHandler ()
		{
			if (cb_getLiveResult == null)
				cb_getLiveResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLiveResult);
			return cb_getLiveResult;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer for the receiver without taking ownership
		/// of its handle, reads the property (which may be overridden), and returns a new local
		/// reference to the result.
		/// </summary>
		static nint n_GetLiveResult (nint jnienv, nint native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LiveResult);
		}
#pragma warning restore 0169

		static Delegate? cb_getWeatherLiveQuery;
#pragma warning disable 0169
		static Delegate GetGetWeatherLiveQueryHandler ()
		{
			if (cb_getWeatherLiveQuery == null)
				cb_getWeatherLiveQuery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWeatherLiveQuery);
			return cb_getWeatherLiveQuery;
		}

		static nint n_GetWeatherLiveQuery (nint jnienv, nint native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WeatherLiveQuery);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='LocalWeatherLiveResult']/method[@name='createPagedResult' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.weather.WeatherSearchQuery'] and parameter[2][@type='com.amap.api.services.weather.LocalWeatherLive']]"
		[Register ("createPagedResult", "(Lcom/amap/api/services/weather/WeatherSearchQuery;Lcom/amap/api/services/weather/LocalWeatherLive;)Lcom/amap/api/services/weather/LocalWeatherLiveResult;", "")]
		public static unsafe global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult? CreatePagedResult (global::Com.Amap.Api.Services.Weather.WeatherSearchQuery? p0, global::Com.Amap.Api.Services.Weather.LocalWeatherLive? p1)
		{
			try {
				// The arguments live on the stack only for this call. A null argument is sent as a
				// zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The method name joined to its JNI signature is the key for the cached static
				// method ID.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPagedResult.(Lcom/amap/api/services/weather/WeatherSearchQuery;Lcom/amap/api/services/weather/LocalWeatherLive;)Lcom/amap/api/services/weather/LocalWeatherLiveResult;", __args);
				// TransferLocalRef lets the wrapper take over the returned local reference; a zero
				// handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers reachable until the Java call has returned, so
				// finalization cannot release their handles while Java still uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='LocalWeatherLiveResult']/method[@name='getLiveResult' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Weather.LocalWeatherLive? LiveResult {
			[Register ("getLiveResult", "()Lcom/amap/api/services/weather/LocalWeatherLive;", "GetGetLiveResultHandler")]
			get {
				const string __id = "getLiveResult.()Lcom/amap/api/services/weather/LocalWeatherLive;";
				// Virtual dispatch, so a Java subclass override of getLiveResult is the one that
				// runs; the argument pointer is null because the method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalWeatherLive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='LocalWeatherLiveResult']/method[@name='getWeatherLiveQuery' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Weather.WeatherSearchQuery? WeatherLiveQuery {
			[Register ("getWeatherLiveQuery", "()Lcom/amap/api/services/weather/WeatherSearchQuery;", "GetGetWeatherLiveQueryHandler")]
			get {
				const string __id = "getWeatherLiveQuery.()Lcom/amap/api/services/weather/WeatherSearchQuery;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearchQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
