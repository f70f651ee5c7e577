/*
 * Wraps a Java day-forecast object from the weather package named in the Register attribute so
 * .NET code on Android can read and write its ten string fields and pass it through a Parcel. Each
 * property forwards its getter and setter over JNI through the shared static _members table. For
 * each Java method there is also a static n_ callback and a lazily cached delegate, so that Java
 * calls on an instance of a managed subclass reach that subclass's overrides. Constructors create
 * the Java instance only when no handle is attached yet. The static delegate caches and _members
 * are shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Weather {
	/// <java-name>
	/// com/amap/api/services/weather/LocalDayWeatherForecast
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/services/weather/LocalDayWeatherForecast", DoNotGenerateAcw=true)]
	public class LocalDayWeatherForecast : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.weather']/class[@name='LocalDayWeatherForecast']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static Java CREATOR field on every access rather than caching it, so each
			// call returns a wrapper over a fresh lookup.
			get {
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns and releases it, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Single per-type table that resolves and caches the Java class, method IDs and field IDs
		/// by their "name.signature" keys; every constructor, property and method below routes
		/// through it, and the Java class name must match the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/weather/LocalDayWeatherForecast", typeof (LocalDayWeatherForecast));

		/// <summary>
		/// Hides the base class_ref so code asking for this type's JNI class handle gets this Java
		/// class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table to the runtime, which uses it when invoking methods on
		/// this instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class this wrapper is bound to; the runtime compares against it when
		/// choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class above; an instance whose GetType() differs from
		/// this is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object: the handle is adopted according to transfer
		/// and no new Java instance is created.
		/// </summary>
		protected LocalDayWeatherForecast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LocalDayWeatherForecast () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key into _members: the Java constructor's JNI signature, here taking no arguments.
			const string id = "()V";

			// A handle is already set when the Java side created the object and is activating its
			// managed peer; creating a second Java instance here would leave two objects for one
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart instead of the base Java class.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
			// The peer is bound before FinishCreateInstance so any Java callback made during
			// construction can find this managed object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments used in
			// StartCreateInstance; the two calls must stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance (id, this, null);
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe LocalDayWeatherForecast (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor that rebuilds the object from a Parcel.
			const string id = "(Landroid/os/Parcel;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists only to keep p0 alive until the JNI calls that use its handle
			// have returned.
			try {
				// One JNI argument slot on the stack, sized to match the single Parcel parameter
				// in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a null reference (IntPtr.Zero) instead of
				// failing on the managed side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, __args);
			} finally {
				// Prevents the garbage collector from finalizing p0 and releasing its handle while
				// Java is still reading from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily created callback delegates, one per Java method, built on first request and
		/// reused afterwards; a strong static reference keeps each delegate alive while native code
		/// holds a pointer to it.
		/// </summary>
		static Delegate cb_getDate;
		static Delegate cb_setDate_Ljava_lang_String_;
		static Delegate cb_getDayTemp;
		static Delegate cb_setDayTemp_Ljava_lang_String_;
		static Delegate cb_getDayWeather;
		static Delegate cb_setDayWeather_Ljava_lang_String_;
		static Delegate cb_getDayWindDirection;
		static Delegate cb_setDayWindDirection_Ljava_lang_String_;
		static Delegate cb_getDayWindPower;
		static Delegate cb_setDayWindPower_Ljava_lang_String_;
		static Delegate cb_getNightTemp;
		static Delegate cb_setNightTemp_Ljava_lang_String_;
		static Delegate cb_getNightWeather;
		static Delegate cb_setNightWeather_Ljava_lang_String_;
		static Delegate cb_getNightWindDirection;
		static Delegate cb_setNightWindDirection_Ljava_lang_String_;
		static Delegate cb_getNightWindPower;
		static Delegate cb_setNightWindPower_Ljava_lang_String_;
		static Delegate cb_getWeek;
		static Delegate cb_setWeek_Ljava_lang_String_;
		static Delegate cb_describeContents;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Date getter; the runtime
		/// calls it to get the native entry for getDate when a managed subclass overrides Date.
		/// </summary>
		static Delegate GetGetDateHandler ()
		{
			// Wraps n_GetDate through JNINativeWrapper so the call is handled at the native
			// boundary; the cast selects the delegate type whose shape matches n_GetDate's
			// parameters and return.
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		/// <summary>
		/// Entry point from Java into managed code: looks up the managed peer for native__this and
		/// returns its Date as a new Java string.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; this method
			// must not release it.
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference becomes the return value of the Java method, so it is not
			// deleted here.
			return JNIEnv.NewString (__this.Date);
		}

		/// <summary>
		/// Connector for setDate, named by the Register attribute on the Date setter.
		/// </summary>
		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ == null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_lang_String_);
			return cb_setDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setDate: converts the Java string argument and assigns it
		/// through the managed property, so an override in a subclass runs.
		/// </summary>
		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is copied into a managed string; DoNotTransfer leaves the
			// caller's reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property, not a field, is what routes the call to a
			// subclass override.
			__this.Date = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Has no managed storage: every read and write goes to the Java object, so values set from
		/// Java are visible here immediately.
		/// </summary>
		public virtual unsafe string Date
		{
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				const string id = "getDate.()Ljava/lang/String;";
				try {
					// For an instance of this exact type the call is virtual; for a managed
					// subclass, JniPeerMembers invokes the Java method non-virtually so that
					// base.Date in an override reaches the Java implementation instead of looping
					// back through n_GetDate.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				const string id = "setDate.(Ljava/lang/String;)V";
				// Creates a local reference holding a Java copy of value; it must be freed after
				// the call.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally guarantees the local reference is deleted even when the Java
				// setter throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					// Without this, repeated sets in a long-running native frame would fill the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getDayTemp, following the same lazy cache-and-return steps as the Date
		/// handlers.
		/// </summary>
		static Delegate GetGetDayTempHandler ()
		{
			if (cb_getDayTemp == null)
				cb_getDayTemp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayTemp);
			return cb_getDayTemp;
		}

		/// <summary>
		/// Java-side call into DayTemp: finds the peer and returns its value as a new Java string.
		/// </summary>
		static IntPtr n_GetDayTemp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DayTemp);
		}

		static Delegate GetSetDayTemp_Ljava_lang_String_Handler ()
		{
			if (cb_setDayTemp_Ljava_lang_String_ == null)
				cb_setDayTemp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDayTemp_Ljava_lang_String_);
			return cb_setDayTemp_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side call into the DayTemp setter; the argument reference stays owned by the
		/// caller.
		/// </summary>
		static void n_SetDayTemp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DayTemp = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Day temperature as a string, read and written directly on the Java object like Date.
		/// </summary>
		public virtual unsafe string DayTemp
		{
			[Register ("getDayTemp", "()Ljava/lang/String;", "GetGetDayTempHandler")]
			get {
				const string id = "getDayTemp.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDayTemp", "(Ljava/lang/String;)V", "GetSetDayTemp_Ljava_lang_String_Handler")]
			set {
				const string id = "setDayTemp.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getDayWeather, registered by name through the getter's Register attribute.
		/// </summary>
		static Delegate GetGetDayWeatherHandler ()
		{
			if (cb_getDayWeather == null)
				cb_getDayWeather = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayWeather);
			return cb_getDayWeather;
		}

		/// <summary>
		/// Returns the managed peer's DayWeather to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetDayWeather (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DayWeather);
		}

		static Delegate GetSetDayWeather_Ljava_lang_String_Handler ()
		{
			if (cb_setDayWeather_Ljava_lang_String_ == null)
				cb_setDayWeather_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDayWeather_Ljava_lang_String_);
			return cb_setDayWeather_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java setDayWeather call through the virtual managed setter.
		/// </summary>
		static void n_SetDayWeather_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DayWeather = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Stored only on the Java side; getter and setter each make one JNI call.
		/// </summary>
		public virtual unsafe string DayWeather
		{
			[Register ("getDayWeather", "()Ljava/lang/String;", "GetGetDayWeatherHandler")]
			get {
				const string id = "getDayWeather.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDayWeather", "(Ljava/lang/String;)V", "GetSetDayWeather_Ljava_lang_String_Handler")]
			set {
				const string id = "setDayWeather.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getDayWindDirection, built once and cached in its static field.
		/// </summary>
		static Delegate GetGetDayWindDirectionHandler ()
		{
			if (cb_getDayWindDirection == null)
				cb_getDayWindDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayWindDirection);
			return cb_getDayWindDirection;
		}

		/// <summary>
		/// Returns DayWindDirection from the managed peer to the Java caller.
		/// </summary>
		static IntPtr n_GetDayWindDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DayWindDirection);
		}

		static Delegate GetSetDayWindDirection_Ljava_lang_String_Handler ()
		{
			if (cb_setDayWindDirection_Ljava_lang_String_ == null)
				cb_setDayWindDirection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDayWindDirection_Ljava_lang_String_);
			return cb_setDayWindDirection_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns DayWindDirection on the peer.
		/// </summary>
		static void n_SetDayWindDirection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DayWindDirection = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Follows the same ownership rules as Date: a borrowed reference on callbacks, and a
		/// reference created and deleted locally in the setter.
		/// </summary>
		public virtual unsafe string DayWindDirection
		{
			[Register ("getDayWindDirection", "()Ljava/lang/String;", "GetGetDayWindDirectionHandler")]
			get {
				const string id = "getDayWindDirection.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDayWindDirection", "(Ljava/lang/String;)V", "GetSetDayWindDirection_Ljava_lang_String_Handler")]
			set {
				const string id = "setDayWindDirection.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getDayWindPower, named by the getter's Register attribute.
		/// </summary>
		static Delegate GetGetDayWindPowerHandler ()
		{
			if (cb_getDayWindPower == null)
				cb_getDayWindPower = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayWindPower);
			return cb_getDayWindPower;
		}

		/// <summary>
		/// Returns DayWindPower to Java; the resulting reference is handed over as the return
		/// value.
		/// </summary>
		static IntPtr n_GetDayWindPower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DayWindPower);
		}

		static Delegate GetSetDayWindPower_Ljava_lang_String_Handler ()
		{
			if (cb_setDayWindPower_Ljava_lang_String_ == null)
				cb_setDayWindPower_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDayWindPower_Ljava_lang_String_);
			return cb_setDayWindPower_Ljava_lang_String_;
		}

		/// <summary>
		/// Applies a Java setDayWindPower call to the managed peer.
		/// </summary>
		static void n_SetDayWindPower_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DayWindPower = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Day wind power as a string, forwarded to the Java getter and setter.
		/// </summary>
		public virtual unsafe string DayWindPower
		{
			[Register ("getDayWindPower", "()Ljava/lang/String;", "GetGetDayWindPowerHandler")]
			get {
				const string id = "getDayWindPower.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDayWindPower", "(Ljava/lang/String;)V", "GetSetDayWindPower_Ljava_lang_String_Handler")]
			set {
				const string id = "setDayWindPower.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getNightTemp, the first of the four night-time fields that mirror the day
		/// ones.
		/// </summary>
		static Delegate GetGetNightTempHandler ()
		{
			if (cb_getNightTemp == null)
				cb_getNightTemp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNightTemp);
			return cb_getNightTemp;
		}

		/// <summary>
		/// Returns NightTemp from the managed peer as a new Java string.
		/// </summary>
		static IntPtr n_GetNightTemp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NightTemp);
		}

		static Delegate GetSetNightTemp_Ljava_lang_String_Handler ()
		{
			if (cb_setNightTemp_Ljava_lang_String_ == null)
				cb_setNightTemp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNightTemp_Ljava_lang_String_);
			return cb_setNightTemp_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns NightTemp from a Java call without releasing the caller's reference.
		/// </summary>
		static void n_SetNightTemp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NightTemp = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Night temperature as a string, kept on the Java object.
		/// </summary>
		public virtual unsafe string NightTemp
		{
			[Register ("getNightTemp", "()Ljava/lang/String;", "GetGetNightTempHandler")]
			get {
				const string id = "getNightTemp.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNightTemp", "(Ljava/lang/String;)V", "GetSetNightTemp_Ljava_lang_String_Handler")]
			set {
				const string id = "setNightTemp.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getNightWeather, cached after the first request.
		/// </summary>
		static Delegate GetGetNightWeatherHandler ()
		{
			if (cb_getNightWeather == null)
				cb_getNightWeather = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNightWeather);
			return cb_getNightWeather;
		}

		/// <summary>
		/// Returns NightWeather to the Java caller.
		/// </summary>
		static IntPtr n_GetNightWeather (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NightWeather);
		}

		static Delegate GetSetNightWeather_Ljava_lang_String_Handler ()
		{
			if (cb_setNightWeather_Ljava_lang_String_ == null)
				cb_setNightWeather_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNightWeather_Ljava_lang_String_);
			return cb_setNightWeather_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java setNightWeather call through the managed setter.
		/// </summary>
		static void n_SetNightWeather_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NightWeather = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Night weather text, with the same get and set path as Date.
		/// </summary>
		public virtual unsafe string NightWeather
		{
			[Register ("getNightWeather", "()Ljava/lang/String;", "GetGetNightWeatherHandler")]
			get {
				const string id = "getNightWeather.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNightWeather", "(Ljava/lang/String;)V", "GetSetNightWeather_Ljava_lang_String_Handler")]
			set {
				const string id = "setNightWeather.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getNightWindDirection.
		/// </summary>
		static Delegate GetGetNightWindDirectionHandler ()
		{
			if (cb_getNightWindDirection == null)
				cb_getNightWindDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNightWindDirection);
			return cb_getNightWindDirection;
		}

		/// <summary>
		/// Returns NightWindDirection from the managed peer.
		/// </summary>
		static IntPtr n_GetNightWindDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NightWindDirection);
		}

		static Delegate GetSetNightWindDirection_Ljava_lang_String_Handler ()
		{
			if (cb_setNightWindDirection_Ljava_lang_String_ == null)
				cb_setNightWindDirection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNightWindDirection_Ljava_lang_String_);
			return cb_setNightWindDirection_Ljava_lang_String_;
		}

		/// <summary>
		/// Applies a Java setNightWindDirection call to the managed peer.
		/// </summary>
		static void n_SetNightWindDirection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NightWindDirection = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Night wind direction as a string, stored only in Java.
		/// </summary>
		public virtual unsafe string NightWindDirection
		{
			[Register ("getNightWindDirection", "()Ljava/lang/String;", "GetGetNightWindDirectionHandler")]
			get {
				const string id = "getNightWindDirection.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNightWindDirection", "(Ljava/lang/String;)V", "GetSetNightWindDirection_Ljava_lang_String_Handler")]
			set {
				const string id = "setNightWindDirection.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getNightWindPower.
		/// </summary>
		static Delegate GetGetNightWindPowerHandler ()
		{
			if (cb_getNightWindPower == null)
				cb_getNightWindPower = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNightWindPower);
			return cb_getNightWindPower;
		}

		/// <summary>
		/// Returns NightWindPower to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetNightWindPower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NightWindPower);
		}

		static Delegate GetSetNightWindPower_Ljava_lang_String_Handler ()
		{
			if (cb_setNightWindPower_Ljava_lang_String_ == null)
				cb_setNightWindPower_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNightWindPower_Ljava_lang_String_);
			return cb_setNightWindPower_Ljava_lang_String_;
		}

		/// <summary>
		/// Applies a Java setNightWindPower call through the virtual property.
		/// </summary>
		static void n_SetNightWindPower_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NightWindPower = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Night wind power as a string, forwarded over JNI.
		/// </summary>
		public virtual unsafe string NightWindPower
		{
			[Register ("getNightWindPower", "()Ljava/lang/String;", "GetGetNightWindPowerHandler")]
			get {
				const string id = "getNightWindPower.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNightWindPower", "(Ljava/lang/String;)V", "GetSetNightWindPower_Ljava_lang_String_Handler")]
			set {
				const string id = "setNightWindPower.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getWeek, the last of the string fields.
		/// </summary>
		static Delegate GetGetWeekHandler ()
		{
			if (cb_getWeek == null)
				cb_getWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWeek);
			return cb_getWeek;
		}

		/// <summary>
		/// Returns Week from the managed peer to Java.
		/// </summary>
		static IntPtr n_GetWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Week);
		}

		static Delegate GetSetWeek_Ljava_lang_String_Handler ()
		{
			if (cb_setWeek_Ljava_lang_String_ == null)
				cb_setWeek_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWeek_Ljava_lang_String_);
			return cb_setWeek_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns Week on the peer from a Java call.
		/// </summary>
		static void n_SetWeek_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Week = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Week value as a string, held on the Java object.
		/// </summary>
		public virtual unsafe string Week
		{
			[Register ("getWeek", "()Ljava/lang/String;", "GetGetWeekHandler")]
			get {
				const string id = "getWeek.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setWeek", "(Ljava/lang/String;)V", "GetSetWeek_Ljava_lang_String_Handler")]
			set {
				const string id = "setWeek.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for describeContents from the Parcelable interface; its cast picks a delegate
		/// type that returns an int.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java reach a managed override of DescribeContents; the int result passes back
		/// unchanged.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

#pragma warning restore 0169

		/// <summary>
		/// Implements the Parcelable member by asking the Java object; this wrapper adds no logic
		/// of its own.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string id = "describeContents.()I";
			try {
				// Primitive int return, so no references need to be released.
				return _members.InstanceMethods.InvokeVirtualInt32Method (id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for writeToParcel; its delegate type takes a Parcel reference and an int flag.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed path for writeToParcel: wraps both arguments and calls the virtual
		/// managed method.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.LocalDayWeatherForecast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel reference is borrowed from the caller, so DoNotTransfer keeps ownership
			// with Java.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int flags are cast straight to the enum; bits with no named member stay in the
			// value as raw numbers.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

#pragma warning restore 0169

		/// <summary>
		/// Serializes the Java object's state into p0 by calling the Java writeToParcel; a null p0
		/// reaches Java as null.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Parcel is passed by its handle, the same way the Parcel constructor does.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
			} finally {
				// Keeps p0 reachable until Java has finished writing into it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
