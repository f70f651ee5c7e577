/*
 * Bridges the Java IGeocodeSearch interface to managed code in both directions: coordinates to an
 * address and a name to a list of addresses, each in a returning form and an Asyn form, plus a
 * listener setter. A managed call looks up a JNI method ID on the wrapped object's runtime class
 * the first time, caches it per instance, packs any argument into a one-slot stack array, and
 * invokes the Java method on Handle. A call from Java arrives through a static n_ method, which
 * wraps the raw pointers and forwards to the managed implementation; those delegates are created
 * lazily and kept in static fields. Construction validates the handle and holds a global class
 * reference that Dispose releases.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("com/amap/api/services/interfaces/IGeocodeSearch", DoNotGenerateAcw=true)]
	internal class IGeocodeSearchInvoker : global::Java.Lang.Object, global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch {
		/// <summary>
		/// Peer metadata keyed by the Java interface name, shared by every instance; the static
		/// class reference and ThresholdType are both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/interfaces/IGeocodeSearch", typeof (IGeocodeSearchInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own runtime class; all method lookups below
		/// resolve against it, so an override in that class is the one invoked.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, taking over or leaving its reference according
		/// to transfer.
		/// </summary>
		public static global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle that is not an IGeocodeSearch
		/// fails with InvalidCastException naming the object's real Java class, and no class
		/// reference is ever created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.interfaces.IGeocodeSearch"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref and sets it to zero before base disposal, so calling Dispose again finds
		/// zero and skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local and short-lived; it is copied to a
		/// global reference for class_ref and the local copy is deleted right away.
		/// </summary>
		public IGeocodeSearchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request by its handler method and then reused, which also keeps the
		/// delegate reachable while Java holds a pointer to it.
		/// </summary>
		static Delegate cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;

		/// <summary>
		/// Java-side path for getFromLocation: both handles are borrowed, the RegeocodeQuery is
		/// wrapped, the managed method runs, and its RegeocodeAddress goes back to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFromLocation (p0));
		}
		static Delegate GetGetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler ()
		{
			if (cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == null)
				cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_);
			return cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		}
		IntPtr id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		/// <summary>
		/// The signature string must match the Java method's argument and return types exactly, or
		/// the lookup on first call fails.
		/// </summary>
		public unsafe global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress GetFromLocation (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0)
		{
			if (id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
				id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocation", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)Lcom/amap/api/services/geocoder/RegeocodeAddress;");
			JValue* __args = stackalloc JValue [1];
			// Only the query's handle is passed, so Java works on the same Java object; a null
			// query becomes Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// RegeocodeAddress wrapper so it is released with that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress> (JNIEnv.CallObjectMethod (Handle, id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;

		/// <summary>
		/// Nothing is returned to Java; the wrapped query is passed to the managed
		/// GetFromLocationAsyn.
		/// </summary>
		static void n_GetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFromLocationAsyn (p0);
		}
		static Delegate GetGetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler ()
		{
			if (cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == null)
				cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_);
			return cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		}
		IntPtr id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		/// <summary>
		/// Unlike GetFromLocation, this uses CallVoidMethod and gives no result back; control
		/// returns when the Java method returns.
		/// </summary>
		public unsafe void GetFromLocationAsyn (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0)
		{
			if (id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				JNIEnv.CallVoidMethod (Handle, id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_, __args);
			} finally {
			}
		}

		static Delegate cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;

		/// <summary>
		/// A managed IList has no JNI handle of its own, so JavaList.ToLocalJniHandle builds one as
		/// a local reference for Java to receive as its java.util.List.
		/// </summary>
		static IntPtr n_GetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (__this.GetFromLocationName (p0));
		}
		static Delegate GetGetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler ()
		{
			if (cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ == null)
				cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_);
			return cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		}
		IntPtr id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		/// <summary>
		/// The Java method returns a java.util.List; JavaList.FromJniHandle wraps it as
		/// IList&lt;GeocodeAddress&gt; and takes over the local reference.
		/// </summary>
		public unsafe IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> GetFromLocationName (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0)
		{
			if (id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationName", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;

		/// <summary>
		/// Borrows both handles, wraps the GeocodeQuery and hands it to the managed
		/// GetFromLocationNameAsyn, returning nothing to Java.
		/// </summary>
		static void n_GetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFromLocationNameAsyn (p0);
		}
		static Delegate GetGetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler ()
		{
			if (cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ == null)
				cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_);
			return cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		}
		IntPtr id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		/// <summary>
		/// Same shape as GetFromLocationAsyn but with a GeocodeQuery and a different cached method
		/// ID; it returns no result.
		/// </summary>
		public unsafe void GetFromLocationNameAsyn (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0)
		{
			if (id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationNameAsyn", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				JNIEnv.CallVoidMethod (Handle, id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_, __args);
			} finally {
			}
		}

		static Delegate cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;

		/// <summary>
		/// Wraps the Java listener as IOnGeocodeSearchListener without taking its reference and
		/// passes it to the managed setter.
		/// </summary>
		static void n_SetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGeocodeSearchListener (p0);
		}
		static Delegate GetSetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_Handler ()
		{
			if (cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ == null)
				cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_);
			return cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
		}
		IntPtr id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
		/// <summary>
		/// Casting p0 to Java.Lang.Object to get its Handle throws InvalidCastException for a
		/// listener that is not a Java.Lang.Object; a null listener is passed as Java null.
		/// </summary>
		public unsafe void SetOnGeocodeSearchListener (global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener p0)
		{
			if (id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ == IntPtr.Zero)
				id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ = JNIEnv.GetMethodID (class_ref, "setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_, __args);
		}

	}
}
