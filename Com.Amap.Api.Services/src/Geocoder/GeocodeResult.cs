/*
 * Wraps the Java class com/amap/api/services/geocoder/GeocodeResult, which pairs a GeocodeQuery
 * with a list of GeocodeAddress objects, so C# can build one and read or replace either part.
 * Property accessors forward to the Java getters and setters through _members. They convert the
 * list between IList<GeocodeAddress> and java.util.List with JavaList, and the query between its
 * managed peer and its JNI handle. As in GeocodeQuery, the handler methods named in the Register
 * attributes lazily create cached delegates to n_ callbacks, which route calls back into the
 * overridable managed properties. GC.KeepAlive keeps managed arguments alive until each JNI call
 * that uses their handles has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeResult", DoNotGenerateAcw=true)]
	public class GeocodeResult : global::Java.Lang.Object {
		/// <summary>
		/// Per-type cache of the Java class and its method IDs, shared by all instances. Every
		/// lookup below passes a "name.signature" string to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/geocoder/GeocodeResult", typeof (GeocodeResult));

		/// <summary>
		/// Raw JNI handle of the Java class, reachable from other types in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and, below, the managed type that this binding stands for, for
		/// use by the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; transfer decides whether this peer
		/// takes over the given reference.
		/// </summary>
		protected GeocodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeResult']/constructor[@name='GeocodeResult' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.geocoder.GeocodeQuery'] and parameter[2][@type='java.util.List<com.amap.api.services.geocoder.GeocodeAddress>']]"
		[Register (".ctor", "(Lcom/amap/api/services/geocoder/GeocodeQuery;Ljava/util/List;)V", "")]
		public unsafe GeocodeResult (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already attached by the base constructor means there is nothing left
			// to create.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list becomes a Java list local reference for the call. The query needs
			// no conversion because as a Java.Lang.Object it already has a handle.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null query is passed as a null Java reference instead of reading Handle from
				// null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The same three steps as in GeocodeQuery: create for the runtime type, bind the
				// handle, then complete construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/geocoder/GeocodeQuery;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/geocoder/GeocodeQuery;Ljava/util/List;)V", this, __args);
			} finally {
				// Only the list reference was created here, so only it is deleted.
				JNIEnv.DeleteLocalRef (native_p1);
				// The KeepAlive calls stop the collector from finalizing p0 and p1, and with them
				// their Java handles, before the constructor call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the getGeocodeAddressList callback, built once and kept reachable in
		/// this static field.
		/// </summary>
		static Delegate cb_getGeocodeAddressList;
#pragma warning disable 0169
		static Delegate GetGetGeocodeAddressListHandler ()
		{
			if (cb_getGeocodeAddressList == null)
				cb_getGeocodeAddressList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeocodeAddressList);
			return cb_getGeocodeAddressList;
		}

		/// <summary>
		/// Reads GeocodeAddressList through the virtual property, so C# overrides apply, and
		/// returns a local reference to a matching java.util.List.
		/// </summary>
		static IntPtr n_GetGeocodeAddressList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (__this.GeocodeAddressList);
		}
#pragma warning restore 0169

		static Delegate cb_setGeocodeAddressList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetGeocodeAddressList_Ljava_util_List_Handler ()
		{
			if (cb_setGeocodeAddressList_Ljava_util_List_ == null)
				cb_setGeocodeAddressList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeocodeAddressList_Ljava_util_List_);
			return cb_setGeocodeAddressList_Ljava_util_List_;
		}

		static void n_SetGeocodeAddressList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking ownership, because the reference still
			// belongs to the Java caller.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GeocodeAddressList = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> GeocodeAddressList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeResult']/method[@name='getGeocodeAddressList' and count(parameter)=0]"
			[Register ("getGeocodeAddressList", "()Ljava/util/List;", "GetGetGeocodeAddressListHandler")]
			get {
				// The returned java.util.List is wrapped as an IList, and TransferLocalRef hands
				// its local reference to that wrapper.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGeocodeAddressList.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGeocodeAddressList", "(Ljava/util/List;)V", "GetSetGeocodeAddressList_Ljava_util_List_Handler")]
			set {
				// The value becomes a Java list local reference that is deleted in finally.
				// KeepAlive holds the managed list until setGeocodeAddressList has returned.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGeocodeAddressList.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getGeocodeQuery callback, built on first request.
		/// </summary>
		static Delegate cb_getGeocodeQuery;
#pragma warning disable 0169
		static Delegate GetGetGeocodeQueryHandler ()
		{
			if (cb_getGeocodeQuery == null)
				cb_getGeocodeQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeocodeQuery);
			return cb_getGeocodeQuery;
		}

		static IntPtr n_GetGeocodeQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the query's Java object, or a null reference when
			// the property is null.
			return JNIEnv.ToLocalJniHandle (__this.GeocodeQuery);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setGeocodeQuery callback, built on first request.
		/// </summary>
		static Delegate cb_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_;
#pragma warning disable 0169
		static Delegate GetSetGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler ()
		{
			if (cb_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_ == null)
				cb_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_);
			return cb_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		}

		static void n_SetGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed peer for the incoming Java query without taking
			// ownership of the caller's reference.
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GeocodeQuery = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Amap.Api.Services.Geocoder.GeocodeQuery GeocodeQuery {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeResult']/method[@name='getGeocodeQuery' and count(parameter)=0]"
			[Register ("getGeocodeQuery", "()Lcom/amap/api/services/geocoder/GeocodeQuery;", "GetGetGeocodeQueryHandler")]
			get {
				// TransferLocalRef lets the peer lookup take over the local reference returned by
				// getGeocodeQuery.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGeocodeQuery.()Lcom/amap/api/services/geocoder/GeocodeQuery;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGeocodeQuery", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V", "GetSetGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference. No local reference is created
					// here, so finally only keeps value alive until setGeocodeQuery has returned.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGeocodeQuery.(Lcom/amap/api/services/geocoder/GeocodeQuery;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
	}
}
