/*
 * Lets managed code call a Java object that implements the IDistrictSearch Java interface, and
 * lets Java call a managed implementation of it. Going out, each member looks up a JNI method ID
 * on the object's runtime class the first time it is used, caches that ID in an instance field,
 * and calls the Java method on Handle, wrapping any object result as a managed peer. Coming in,
 * each n_ method turns raw JNI pointers into managed objects and forwards to the managed member;
 * its Get...Handler builds the delegate once and keeps it in a static field. Validate must succeed
 * before construction finishes, and Dispose releases the class reference that every lookup uses.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("com/amap/api/services/interfaces/IDistrictSearch", DoNotGenerateAcw=true)]
	internal class IDistrictSearchInvoker : global::Java.Lang.Object, global::Com.Amap.Api.Services.Interfaces.IDistrictSearch {
		/// <summary>
		/// Peer metadata keyed by the Java interface name, shared by all instances; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/interfaces/IDistrictSearch", typeof (IDistrictSearchInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface; every
		/// method ID here is looked up against it, so it must stay valid until Dispose.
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
		/// Returns the managed peer for a JNI handle; the transfer value decides whether the
		/// handle's reference is taken over or left with the caller.
		/// </summary>
		public static global::Com.Amap.Api.Services.Interfaces.IDistrictSearch GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IDistrictSearch> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor call, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists; the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.interfaces.IDistrictSearch"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it before base disposal; the zero check
		/// stops a second Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference, which stops being valid once the current JNI
		/// frame ends, so it is promoted to a global reference kept in class_ref and the local one
		/// is freed straight away.
		/// </summary>
		public IDistrictSearchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holding the delegate in a static field means it is created once and stays reachable for
		/// as long as Java may call back through it.
		/// </summary>
		static Delegate cb_getQuery;

		/// <summary>
		/// Entry point when Java calls getQuery on a managed implementation: wraps native__this
		/// without taking ownership, reads Query, and returns a new local reference for Java to
		/// receive.
		/// </summary>
		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Interfaces.IDistrictSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IDistrictSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Query);
		}
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}
		static Delegate cb_setQuery_Lcom_amap_api_services_district_DistrictSearchQuery_;

		/// <summary>
		/// Both the target and the argument handle belong to the Java caller, so both wrappers are
		/// made with DoNotTransfer and nothing here releases them.
		/// </summary>
		static void n_SetQuery_Lcom_amap_api_services_district_DistrictSearchQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IDistrictSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IDistrictSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.District.DistrictSearchQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.District.DistrictSearchQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Query = p0;
		}
		static Delegate GetSetQuery_Lcom_amap_api_services_district_DistrictSearchQuery_Handler ()
		{
			if (cb_setQuery_Lcom_amap_api_services_district_DistrictSearchQuery_ == null)
				cb_setQuery_Lcom_amap_api_services_district_DistrictSearchQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Lcom_amap_api_services_district_DistrictSearchQuery_);
			return cb_setQuery_Lcom_amap_api_services_district_DistrictSearchQuery_;
		}
		/// <summary>
		/// Method IDs start as IntPtr.Zero and are filled on first use; they are kept per instance
		/// because each one comes from that instance's class_ref.
		/// </summary>
		IntPtr id_getQuery;
		IntPtr id_setQuery_Lcom_amap_api_services_district_DistrictSearchQuery_;
		public unsafe global::Com.Amap.Api.Services.District.DistrictSearchQuery Query {
			get {
				if (id_getQuery == IntPtr.Zero)
					id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Lcom/amap/api/services/district/DistrictSearchQuery;");
				try {
					// The result arrives as a local reference; TransferLocalRef gives it to the
					// returned wrapper to release, so no separate delete follows.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.District.DistrictSearchQuery> (JNIEnv.CallObjectMethod (Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (id_setQuery_Lcom_amap_api_services_district_DistrictSearchQuery_ == IntPtr.Zero)
					id_setQuery_Lcom_amap_api_services_district_DistrictSearchQuery_ = JNIEnv.GetMethodID (class_ref, "setQuery", "(Lcom/amap/api/services/district/DistrictSearchQuery;)V");
				// One-slot argument array on the stack; a null value is sent as IntPtr.Zero, which
				// Java receives as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setQuery_Lcom_amap_api_services_district_DistrictSearchQuery_, __args);
			}
		}

		static Delegate cb_searchDistrict;

		/// <summary>
		/// Forwards Java's searchDistrict call to the managed SearchDistrict and hands the
		/// DistrictResult back as a fresh local reference.
		/// </summary>
		static IntPtr n_SearchDistrict (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Interfaces.IDistrictSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IDistrictSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchDistrict ());
		}
		static Delegate GetSearchDistrictHandler ()
		{
			if (cb_searchDistrict == null)
				cb_searchDistrict = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SearchDistrict);
			return cb_searchDistrict;
		}
		IntPtr id_searchDistrict;
		/// <summary>
		/// Runs on the calling thread and returns what the Java searchDistrict method returns,
		/// wrapped as a managed DistrictResult that owns the local reference.
		/// </summary>
		public unsafe global::Com.Amap.Api.Services.District.DistrictResult SearchDistrict ()
		{
			if (id_searchDistrict == IntPtr.Zero)
				id_searchDistrict = JNIEnv.GetMethodID (class_ref, "searchDistrict", "()Lcom/amap/api/services/district/DistrictResult;");
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.District.DistrictResult> (JNIEnv.CallObjectMethod (Handle, id_searchDistrict), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_searchDistrictAnsy;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSearchDistrictAnsyHandler ()
		{
			if (cb_searchDistrictAnsy == null)
				cb_searchDistrictAnsy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SearchDistrictAnsy);
			return cb_searchDistrictAnsy;
		}

		[Obsolete]
		static void n_SearchDistrictAnsy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Interfaces.IDistrictSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IDistrictSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SearchDistrictAnsy ();
		}
#pragma warning restore 0169

		IntPtr id_searchDistrictAnsy;
		/// <summary>
		/// SearchDistrictAnsy and SearchDistrictAsyn bind two separate Java methods, each with its
		/// own cached ID and callback delegate; neither returns anything to the caller.
		/// </summary>
		public unsafe void SearchDistrictAnsy ()
		{
			if (id_searchDistrictAnsy == IntPtr.Zero)
				id_searchDistrictAnsy = JNIEnv.GetMethodID (class_ref, "searchDistrictAnsy", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_searchDistrictAnsy);
			} finally {
			}
		}

		static Delegate cb_searchDistrictAsyn;

		static void n_SearchDistrictAsyn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Interfaces.IDistrictSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IDistrictSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SearchDistrictAsyn ();
		}
		static Delegate GetSearchDistrictAsynHandler ()
		{
			if (cb_searchDistrictAsyn == null)
				cb_searchDistrictAsyn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SearchDistrictAsyn);
			return cb_searchDistrictAsyn;
		}
		IntPtr id_searchDistrictAsyn;
		public unsafe void SearchDistrictAsyn ()
		{
			if (id_searchDistrictAsyn == IntPtr.Zero)
				id_searchDistrictAsyn = JNIEnv.GetMethodID (class_ref, "searchDistrictAsyn", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_searchDistrictAsyn);
			} finally {
			}
		}

		static Delegate cb_setOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_;

		/// <summary>
		/// Wraps the incoming Java listener as the managed IOnDistrictHahSearch type, borrowing its
		/// reference, then passes it to the managed setter.
		/// </summary>
		static void n_SetOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IDistrictSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IDistrictSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.District.DistrictSearch.IOnDistrictHahSearch p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.District.DistrictSearch.IOnDistrictHahSearch> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDistrictSearchListener (p0);
		}
		static Delegate GetSetOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_Handler ()
		{
			if (cb_setOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_ == null)
				cb_setOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_);
			return cb_setOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_;
		}
		IntPtr id_setOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_;
		/// <summary>
		/// The listener is cast to Java.Lang.Object to reach its Handle, so an implementation that
		/// is not a Java.Lang.Object throws InvalidCastException; null is sent as Java null.
		/// </summary>
		public unsafe void SetOnDistrictSearchListener (global::Com.Amap.Api.Services.District.DistrictSearch.IOnDistrictHahSearch p0)
		{
			if (id_setOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_ == IntPtr.Zero)
				id_setOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_ = JNIEnv.GetMethodID (class_ref, "setOnDistrictSearchListener", "(Lcom/amap/api/services/district/DistrictSearch$OnDistrictSearchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_, __args);
		}

	}
}
