/*
 * Wraps the Java class com/amap/api/services/geocoder/GeocodeQuery as a managed peer, so C# code
 * can create one and read or write its city, country and location-name strings. Each property
 * accessor forwards to the matching Java getter or setter through the cached JniPeerMembers in
 * _members, and converts between .NET strings and JNI local references. Calls in the other
 * direction run through the handler methods named in each Register attribute. Each handler lazily
 * builds and caches a delegate to an n_ callback, which finds the managed peer and goes through
 * the virtual property, so a C# override of City, Country or LocationName is what that callback
 * reaches.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeQuery']"
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeQuery", DoNotGenerateAcw=true)]
	public class GeocodeQuery : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class and method lookups for this Java type, shared by every instance. The
		/// constructor and all accessors find their Java methods here by the "name.signature"
		/// strings they pass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/geocoder/GeocodeQuery", typeof (GeocodeQuery));

		/// <summary>
		/// Raw JNI handle of the Java class, reachable from other types in the assembly without
		/// going through an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member cache to the Java.Lang.Object base, so base-class plumbing uses
		/// the same class binding as this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and, below, the managed type that this binding stands for, which
		/// the Java.Lang.Object base compares against when dealing with managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base whether
		/// this peer takes over the JNI reference it is given.
		/// </summary>
		protected GeocodeQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeQuery']/constructor[@name='GeocodeQuery' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GeocodeQuery (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, creating a second one would
			// leave the first unused, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments become JNI local references that must outlive the constructor call
			// below and are released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument array lives on the stack only for this call, which is why the
				// constructor is declared unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance creates the Java object for GetType(), so a managed subclass
				// gets its own type. SetHandle takes over that local reference before
				// FinishCreateInstance completes construction, so the peer is already bound during
				// the second step.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting these local references releases only this frame's handles, not the
				// strings themselves if the Java object kept them; it runs in finally so handles
				// are not leaked when construction throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate is built once and stays reachable for as long as
		/// Java may call through it.
		/// </summary>
		static Delegate cb_getCity;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the City getter; this is how the getCity callback to
		/// n_GetCity is obtained.
		/// </summary>
		static Delegate GetGetCityHandler ()
		{
			if (cb_getCity == null)
				cb_getCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCity);
			return cb_getCity;
		}

		/// <summary>
		/// Finds the managed peer for the calling Java object without taking ownership of its
		/// reference, reads City through the virtual property, and returns the value as a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.City);
		}
#pragma warning restore 0169

		static Delegate cb_setCity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCity_Ljava_lang_String_Handler ()
		{
			if (cb_setCity_Ljava_lang_String_ == null)
				cb_setCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCity_Ljava_lang_String_);
			return cb_setCity_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference still belongs to the Java caller, so it is read with
		/// DoNotTransfer and then assigned through the virtual City setter.
		/// </summary>
		static void n_SetCity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.City = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazily built, cached callback delegate as for City, here for getCountry.
		/// </summary>
		static Delegate cb_getCountry;
#pragma warning disable 0169
		static Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry == null)
				cb_getCountry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCountry);
			return cb_getCountry;
		}

		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Country);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setCountry, built on first request.
		/// </summary>
		static Delegate cb_setCountry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setCountry_Ljava_lang_String_ == null)
				cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCountry_Ljava_lang_String_);
			return cb_setCountry_Ljava_lang_String_;
		}

		static void n_SetCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Country = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getLocationName, built on first request.
		/// </summary>
		static Delegate cb_getLocationName;
#pragma warning disable 0169
		static Delegate GetGetLocationNameHandler ()
		{
			if (cb_getLocationName == null)
				cb_getLocationName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationName);
			return cb_getLocationName;
		}

		static IntPtr n_GetLocationName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocationName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setLocationName, built on first request.
		/// </summary>
		static Delegate cb_setLocationName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocationName_Ljava_lang_String_Handler ()
		{
			if (cb_setLocationName_Ljava_lang_String_ == null)
				cb_setLocationName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationName_Ljava_lang_String_);
			return cb_setLocationName_Ljava_lang_String_;
		}

		static void n_SetLocationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationName = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string City {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeQuery']/method[@name='getCity' and count(parameter)=0]"
			[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
			get {
				// TransferLocalRef lets GetString free the local reference returned by getCity
				// once the value has been converted to a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCity.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCity", "(Ljava/lang/String;)V", "GetSetCity_Ljava_lang_String_Handler")]
			set {
				// The value is turned into a temporary Java string that is deleted in finally once
				// setCity has returned.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCity.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as City: the getter converts and frees the reference returned by
		/// getCountry, and the setter passes a temporary Java string to setCountry.
		/// </summary>
		public virtual unsafe string Country {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeQuery']/method[@name='getCountry' and count(parameter)=0]"
			[Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCountry.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCountry.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as City for getLocationName and setLocationName.
		/// </summary>
		public virtual unsafe string LocationName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeQuery']/method[@name='getLocationName' and count(parameter)=0]"
			[Register ("getLocationName", "()Ljava/lang/String;", "GetGetLocationNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLocationName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocationName", "(Ljava/lang/String;)V", "GetSetLocationName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocationName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
