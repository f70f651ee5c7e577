/*
 * Lets .NET code drive a Java weather search object and receive its callbacks as .NET events. A
 * WeatherSearch wraps a Java object built over a Context. Query reads and writes its query, and
 * SearchWeatherAsyn starts a search. Results come back only through the single Java listener set
 * by SetOnWeatherSearchListener. Both events share one implementor, held by weak reference: the
 * first handler added creates and registers it, and the listener is cleared once neither event has
 * handlers left. The invoker wraps listeners that are implemented in Java, while the implementor
 * is a Java-visible object that turns callbacks into EventHandler calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Weather {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/weather/WeatherSearch", DoNotGenerateAcw=true)]
	public class WeatherSearch : global::Java.Lang.Object {
		/// <summary>
		/// One cache per class: it resolves the Java class once and stores method IDs under the
		/// name-plus-signature strings used below, shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/weather/WeatherSearch", typeof (WeatherSearch));

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this peer owns the reference it
		/// is given.
		/// </summary>
		protected WeatherSearch (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']/constructor[@name='WeatherSearch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WeatherSearch (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this peer, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java object is made for the runtime type, so a managed subclass gets its own
				// Java counterpart. SetHandle must attach the new reference to this peer before
				// FinishCreateInstance completes construction with the same context argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until construction has returned, so its handle
				// stays valid during the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getQuery;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and caches it. The Query getter's Register
		/// attribute names this method, so Java calls to getQuery on a managed subclass land in
		/// n_GetQuery.
		/// </summary>
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQuery);
			return cb_getQuery;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership, reads Query (which may be overridden),
		/// and returns a fresh local reference for Java.
		/// </summary>
		static nint n_GetQuery (nint jnienv, nint native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Query);
		}
#pragma warning restore 0169

		static Delegate? cb_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_;
#pragma warning disable 0169
		static Delegate GetSetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_Handler ()
		{
			if (cb_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_ == null)
				cb_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_);
			return cb_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_;
		}

		/// <summary>
		/// Java-to-managed setter path: both the receiver and the argument are wrapped without
		/// taking their references. A null Java argument arrives as a null query and is assigned as
		/// is.
		/// </summary>
		static void n_SetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Amap.Api.Services.Weather.WeatherSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Weather.WeatherSearchQuery? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearchQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Query = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_searchWeatherAsyn;
#pragma warning disable 0169
		static Delegate GetSearchWeatherAsynHandler ()
		{
			if (cb_searchWeatherAsyn == null)
				cb_searchWeatherAsyn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SearchWeatherAsyn);
			return cb_searchWeatherAsyn;
		}

		/// <summary>
		/// Forwards a Java call of searchWeatherAsyn to the managed method, so a managed override
		/// runs instead.
		/// </summary>
		static void n_SearchWeatherAsyn (nint jnienv, nint native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SearchWeatherAsyn ();
		}
#pragma warning restore 0169

		static Delegate? cb_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_Handler ()
		{
			if (cb_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_ == null)
				cb_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_);
			return cb_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_;
		}

		/// <summary>
		/// Wraps the Java listener through the interface type, so a listener implemented in Java
		/// comes back as an invoker, and passes it to the managed setter.
		/// </summary>
		static void n_SetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Amap.Api.Services.Weather.WeatherSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnWeatherSearchListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']/method[@name='getQuery' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Weather.WeatherSearchQuery? Query {
			[Register ("getQuery", "()Lcom/amap/api/services/weather/WeatherSearchQuery;", "GetGetQueryHandler")]
			get {
				const string __id = "getQuery.()Lcom/amap/api/services/weather/WeatherSearchQuery;";
				// Virtual JNI dispatch with no arguments; the returned local reference is handed
				// to the wrapper, which takes it over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearchQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setQuery", "(Lcom/amap/api/services/weather/WeatherSearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null query is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "setQuery.(Lcom/amap/api/services/weather/WeatherSearchQuery;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the query wrapper reachable until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']/method[@name='searchWeatherAsyn' and count(parameter)=0]"
		[Register ("searchWeatherAsyn", "()V", "GetSearchWeatherAsynHandler")]
		public virtual unsafe void SearchWeatherAsyn ()
		{
			const string __id = "searchWeatherAsyn.()V";
			try {
				// This call returns nothing. The only path shown for results to come back is the
				// listener's callbacks.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']/method[@name='setOnWeatherSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.weather.WeatherSearch.OnWeatherSearchListener']]"
		[Register ("setOnWeatherSearchListener", "(Lcom/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener;)V", "GetSetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_Handler")]
		public virtual unsafe void SetOnWeatherSearchListener (global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The event remove accessors pass null here once no event handlers remain.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setOnWeatherSearchListener.(Lcom/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the listener wrapper from being finalized while Java is still taking
				// its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The one slot both events share, so a single implementor registered with Java carries the
		/// handler lists for both. If its target is gone, the next add creates and registers a new
		/// one. A direct call to SetOnWeatherSearchListener writes to the same Java listener.
		/// </summary>
		WeakReference? weak_implementor_SetOnWeatherSearchListener;

		public event EventHandler<WeatherSearch.WeatherForecastSearchedEventArgs> WeatherForecastSearched {
			add {
				// Creates and registers an implementor only if none is alive, then adds value to
				// its forecast handler list.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener, global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListenerImplementor> (
						ref weak_implementor_SetOnWeatherSearchListener,
						__CreateIOnWeatherSearchListenerImplementor,
						SetOnWeatherSearchListener,
						__h => __h.OnWeatherForecastSearchedHandler += value);
			}
			remove {
				// Removes value. Only when __IsEmpty reports both lists empty is the Java listener
				// set to null and the slot reset, so remaining live handlers keep the listener
				// registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener, global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListenerImplementor> (
						ref weak_implementor_SetOnWeatherSearchListener,
						global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListenerImplementor.__IsEmpty,
						__v => SetOnWeatherSearchListener (null),
						__h => __h.OnWeatherForecastSearchedHandler -= value);
			}
		}

		public event EventHandler<WeatherSearch.WeatherLiveSearchedEventArgs> WeatherLiveSearched {
			add {
				// Same as the forecast event, except value goes to the live handler list of the
				// shared implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener, global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListenerImplementor> (
						ref weak_implementor_SetOnWeatherSearchListener,
						__CreateIOnWeatherSearchListenerImplementor,
						SetOnWeatherSearchListener,
						__h => __h.OnWeatherLiveSearchedHandler += value);
			}
			remove {
				// Also checks both lists, so remaining forecast handlers keep the shared listener
				// registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener, global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListenerImplementor> (
						ref weak_implementor_SetOnWeatherSearchListener,
						global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListenerImplementor.__IsEmpty,
						__v => SetOnWeatherSearchListener (null),
						__h => __h.OnWeatherLiveSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this search as the sender, so event handlers receive the WeatherSearch whose
		/// listener fired.
		/// </summary>
		global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListenerImplementor __CreateIOnWeatherSearchListenerImplementor ()
		{
			return new global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']/interface[@name='WeatherSearch.OnWeatherSearchListener']"
		[Register ("com/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener", "", "Com.Amap.Api.Services.Weather.WeatherSearch/IOnWeatherSearchListenerInvoker")]
		public interface IOnWeatherSearchListener : IJavaObject, IDisposable, IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']/interface[@name='WeatherSearch.OnWeatherSearchListener']/method[@name='onWeatherForecastSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.weather.LocalWeatherForecastResult'] and parameter[2][@type='int']]"
			[Register ("onWeatherForecastSearched", "(Lcom/amap/api/services/weather/LocalWeatherForecastResult;I)V", "GetOnWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_IHandler:Com.Amap.Api.Services.Weather.WeatherSearch/IOnWeatherSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnWeatherForecastSearched (global::Com.Amap.Api.Services.Weather.LocalWeatherForecastResult? p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']/interface[@name='WeatherSearch.OnWeatherSearchListener']/method[@name='onWeatherLiveSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.weather.LocalWeatherLiveResult'] and parameter[2][@type='int']]"
			[Register ("onWeatherLiveSearched", "(Lcom/amap/api/services/weather/LocalWeatherLiveResult;I)V", "GetOnWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_IHandler:Com.Amap.Api.Services.Weather.WeatherSearch/IOnWeatherSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnWeatherLiveSearched (global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult? p0, int p1);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='WeatherSearch']/interface[@name='WeatherSearch.OnWeatherSearchListener']"
		[global::Android.Runtime.Register ("com/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener", DoNotGenerateAcw=true)]
		internal class IOnWeatherSearchListenerInvoker : global::Java.Lang.Object, IOnWeatherSearchListener {
			/// <summary>
			/// Cache for the invoker, which wraps a Java object that implements the listener
			/// interface so managed code can call its two methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener", typeof (IOnWeatherSearchListenerInvoker));

			/// <summary>
			/// The interface's own class; it is used only by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is taken in the
			/// constructor and released in Dispose, and the method IDs below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			public static new IOnWeatherSearchListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnWeatherSearchListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle. An object that does not
				// implement the interface raises InvalidCastException naming its actual class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.weather.WeatherSearch.OnWeatherSearchListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference before the base releases the instance. Zeroing
				// it makes a repeated Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnWeatherSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one, so it stays valid beyond
				// the current JNI frame, and then the local one is freed.
				var lrefClass = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (lrefClass);
				JNIEnv.DeleteLocalRef (lrefClass);
			}

			static Delegate? cb_onWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for the forecast callback once; the interface's Register
			/// attribute points Java at this method through the invoker type.
			/// </summary>
			static Delegate GetOnWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_IHandler ()
			{
				if (cb_onWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I == null)
					cb_onWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I);
				return cb_onWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I;
			}

			/// <summary>
			/// Resolves the managed listener for the receiver and wraps the result without owning
			/// its reference, then forwards both values unchanged.
			/// </summary>
			static void n_OnWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I (nint jnienv, nint native__this, nint native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Amap.Api.Services.Weather.LocalWeatherForecastResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalWeatherForecastResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnWeatherForecastSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Looked up on first call and then reused. It is tied to class_ref, so it belongs to
			/// this wrapped object's class.
			/// </summary>
			IntPtr id_onWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I;
			public unsafe void OnWeatherForecastSearched (global::Com.Amap.Api.Services.Weather.LocalWeatherForecastResult? p0, int p1)
			{
				if (id_onWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I == IntPtr.Zero)
					id_onWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I = JNIEnv.GetMethodID (class_ref, "onWeatherForecastSearched", "(Lcom/amap/api/services/weather/LocalWeatherForecastResult;I)V");
				JValue* __args = stackalloc JValue [2];
				// A null result is passed to Java as null; the int is passed through unchanged.
				__args [0] = new JValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onWeatherForecastSearched_Lcom_amap_api_services_weather_LocalWeatherForecastResult_I, __args);
			}

			static Delegate? cb_onWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I;
#pragma warning disable 0169
			static Delegate GetOnWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_IHandler ()
			{
				if (cb_onWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I == null)
					cb_onWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I);
				return cb_onWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I;
			}

			/// <summary>
			/// Same path as the forecast callback, carrying a live result instead.
			/// </summary>
			static void n_OnWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I (nint jnienv, nint native__this, nint native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnWeatherLiveSearched (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I;
			public unsafe void OnWeatherLiveSearched (global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult? p0, int p1)
			{
				// Lazily resolved like the forecast method ID, on this instance's class_ref.
				if (id_onWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I == IntPtr.Zero)
					id_onWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I = JNIEnv.GetMethodID (class_ref, "onWeatherLiveSearched", "(Lcom/amap/api/services/weather/LocalWeatherLiveResult;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onWeatherLiveSearched_Lcom_amap_api_services_weather_LocalWeatherLiveResult_I, __args);
			}

		}

		/// <summary>
		/// Holds the callback's two arguments unchanged. P1 is the int passed with the result, and
		/// no meaning is given to it here.
		/// </summary>
		public class WeatherForecastSearchedEventArgs : global::System.EventArgs
		{
			public WeatherForecastSearchedEventArgs (global::Com.Amap.Api.Services.Weather.LocalWeatherForecastResult? p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			global::Com.Amap.Api.Services.Weather.LocalWeatherForecastResult? p0;
			public global::Com.Amap.Api.Services.Weather.LocalWeatherForecastResult? P0 {
				get { return p0; }
			}
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Same shape as the forecast arguments, carrying a live result and its int.
		/// </summary>
		public class WeatherLiveSearchedEventArgs : global::System.EventArgs
		{
			public WeatherLiveSearchedEventArgs (global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult? p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult? p0;
			public global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult? P0 {
				get { return p0; }
			}
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// A Java-visible listener whose callbacks raise the two events. One instance serves both
		/// events of a WeatherSearch.
		/// </summary>
		[Register ("mono/com/amap/api/services/weather/WeatherSearch_OnWeatherSearchListenerImplementor")]
		internal sealed class IOnWeatherSearchListenerImplementor : global::Java.Lang.Object, IOnWeatherSearchListener {
			/// <summary>
			/// The WeatherSearch that created this implementor; it is used as the sender of every
			/// event raised.
			/// </summary>
			object sender;

			public IOnWeatherSearchListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/weather/WeatherSearch_OnWeatherSearchListenerImplementor", "()V", []),
					JniHandleOwnership.TransferLocalRef)
			{
				// The Java object is constructed with no arguments, and the sender is stored after
				// it exists.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", []);
				this.sender = sender;
			}

			public EventHandler<WeatherSearch.WeatherForecastSearchedEventArgs>? OnWeatherForecastSearchedHandler;
			public void OnWeatherForecastSearched (global::Com.Amap.Api.Services.Weather.LocalWeatherForecastResult? p0, int p1)
			{
				// Copying the delegate first means a handler removed on another thread between the
				// check and the call cannot lead to invoking null.
				var __h = OnWeatherForecastSearchedHandler;
				// With no forecast handlers the callback is dropped.
				if (__h != null)
					__h (sender, new WeatherSearch.WeatherForecastSearchedEventArgs (p0, p1));
			}

			public EventHandler<WeatherSearch.WeatherLiveSearchedEventArgs>? OnWeatherLiveSearchedHandler;
			public void OnWeatherLiveSearched (global::Com.Amap.Api.Services.Weather.LocalWeatherLiveResult? p0, int p1)
			{
				// Same copy-then-check pattern, for the live handlers.
				var __h = OnWeatherLiveSearchedHandler;
				if (__h != null)
					__h (sender, new WeatherSearch.WeatherLiveSearchedEventArgs (p0, p1));
			}

			internal static bool __IsEmpty (IOnWeatherSearchListenerImplementor value)
			{
				// True only when both lists are empty. The event remove accessors unregister the
				// Java listener only then.
				return value.OnWeatherForecastSearchedHandler == null && value.OnWeatherLiveSearchedHandler == null;
			}
		}
	}
}
