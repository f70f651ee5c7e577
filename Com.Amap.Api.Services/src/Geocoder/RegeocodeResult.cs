/*
 * Wraps the Java class com/amap/api/services/geocoder/RegeocodeResult, whose constructor takes a
 * RegeocodeQuery and a RegeocodeAddress and which exposes both as read/write properties. Each
 * getter and setter forwards to the matching Java method through JNI using the shared _members
 * table. The constructor and setters pass the wrappers' own handles and keep those wrappers alive
 * until the Java call returns; a null wrapper becomes a Java null. Each property also has static
 * n_ callbacks and lazily built delegates, named in its Register attributes, through which calls
 * from Java reach the managed property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder  {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/RegeocodeResult", DoNotGenerateAcw=true)]
	public class RegeocodeResult : global::Java.Lang.Object {
		/// <summary>
		/// Same JNI class handle as ThresholdClass, taken from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Static and shared by all instances; each member below resolves its Java method through
		/// it by a "name.(signature)" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/geocoder/RegeocodeResult", typeof (RegeocodeResult));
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
		/// Used by the runtime to wrap an existing Java object; transfer decides who owns
		/// javaReference.
		/// </summary>
		protected RegeocodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/constructor[@name='RegeocodeResult' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeQuery'] and parameter[2][@type='com.amap.api.services.geocoder.RegeocodeAddress']]"
		[Register (".ctor", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", "")]
		public unsafe RegeocodeResult (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0, global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already backs this instance, so creating
			// another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two object slots, in the order of the JNI signature: query first, then address.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The runtime type is passed so a managed subclass is created through its own Java
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/geocoder/RegeocodeQuery;Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", ((object) this).GetType (), __args);
				// Must precede FinishCreateInstance, which operates on this instance and needs the
				// new Java object bound to it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/geocoder/RegeocodeQuery;Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", this, __args);
			} finally {
				// Keeps both wrappers from being collected while their handles sit in the argument
				// array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Built on first request and then reused.
		/// </summary>
		static Delegate cb_getRegeocodeAddress;
#pragma warning disable 0169
		static Delegate GetGetRegeocodeAddressHandler ()
		{
			if (cb_getRegeocodeAddress == null)
				cb_getRegeocodeAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegeocodeAddress);
			return cb_getRegeocodeAddress;
		}

		/// <summary>
		/// Called from Java: reads the managed RegeocodeAddress, so an override runs, and returns a
		/// new local reference for the caller.
		/// </summary>
		static IntPtr n_GetRegeocodeAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegeocodeAddress);
		}
#pragma warning restore 0169

		static Delegate cb_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_;
#pragma warning disable 0169
		static Delegate GetSetRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_Handler ()
		{
			if (cb_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_ == null)
				cb_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_);
			return cb_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_;
		}

		/// <summary>
		/// The Java argument is wrapped with DoNotTransfer because the reference still belongs to
		/// the Java caller.
		/// </summary>
		static void n_SetRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegeocodeAddress = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress RegeocodeAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/method[@name='getRegeocodeAddress' and count(parameter)=0]"
			[Register ("getRegeocodeAddress", "()Lcom/amap/api/services/geocoder/RegeocodeAddress;", "GetGetRegeocodeAddressHandler")]
			get {
				// GetObject takes over the local reference returned by getRegeocodeAddress,
				// reusing an existing wrapper where one exists.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegeocodeAddress.()Lcom/amap/api/services/geocoder/RegeocodeAddress;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/method[@name='setRegeocodeAddress' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeAddress']]"
			[Register ("setRegeocodeAddress", "(Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", "GetSetRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_Handler")]
			set {
				// Passes the wrapper's own handle, so there is nothing to delete; finally only
				// keeps value alive until the call returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegeocodeAddress.(Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getRegeocodeQuery;
#pragma warning disable 0169
		static Delegate GetGetRegeocodeQueryHandler ()
		{
			if (cb_getRegeocodeQuery == null)
				cb_getRegeocodeQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegeocodeQuery);
			return cb_getRegeocodeQuery;
		}

		/// <summary>
		/// Java-to-managed path for getRegeocodeQuery, handing back a fresh local reference.
		/// </summary>
		static IntPtr n_GetRegeocodeQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegeocodeQuery);
		}
#pragma warning restore 0169

		static Delegate cb_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
#pragma warning disable 0169
		static Delegate GetSetRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler ()
		{
			if (cb_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == null)
				cb_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_);
			return cb_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		}

		/// <summary>
		/// The RegeocodeQuery argument is wrapped without ownership and passed to the managed
		/// setter.
		/// </summary>
		static void n_SetRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegeocodeQuery = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery RegeocodeQuery {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/method[@name='getRegeocodeQuery' and count(parameter)=0]"
			[Register ("getRegeocodeQuery", "()Lcom/amap/api/services/geocoder/RegeocodeQuery;", "GetGetRegeocodeQueryHandler")]
			get {
				// The returned query is wrapped as RegeocodeQuery, so its string and point
				// properties can be read through that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegeocodeQuery.()Lcom/amap/api/services/geocoder/RegeocodeQuery;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/method[@name='setRegeocodeQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeQuery']]"
			[Register ("setRegeocodeQuery", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V", "GetSetRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler")]
			set {
				// Same pattern as the RegeocodeAddress setter: a null value is sent as a Java
				// null, and the wrapper is kept alive until setRegeocodeQuery returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegeocodeQuery.(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
