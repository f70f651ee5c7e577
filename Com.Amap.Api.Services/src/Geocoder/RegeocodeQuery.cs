/*
 * Wraps the Java class com/amap/api/services/geocoder/RegeocodeQuery so managed code can create
 * one and read or write its values. Each property getter or setter calls the matching Java getter
 * or setter through JNI, using the name-and-signature strings and the shared peer members in
 * _members. The constructor builds the Java object from a LatLonPoint, a float and a string, then
 * adopts the returned local reference as this wrapper's handle. Each Java getter and setter also
 * has a static n_ callback and a lazily built delegate, named in the property's Register
 * attribute, through which calls from Java reach the managed property. String values cross as
 * temporary Java local references that are deleted right after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder  {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']"
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/RegeocodeQuery", DoNotGenerateAcw=true)]
	public class RegeocodeQuery : global::Java.Lang.Object {
		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, read from _members rather than
		/// looked up again.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// One static instance for the class binds the JNI type name to this managed type. Every
		/// constructor, getter and setter below resolves its Java method through it by a
		/// "name.(signature)" string, so a typo in one of those strings only fails when that member
		/// is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/geocoder/RegeocodeQuery", typeof (RegeocodeQuery));
		/// <summary>
		/// Returning the static _members tells the base Java.Lang.Object which Java class and
		/// method table belong to this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's JNI class and managed type to the base
		/// Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RegeocodeQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/constructor[@name='RegeocodeQuery' and count(parameter)=3 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='float'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;FLjava/lang/String;)V", "")]
		public unsafe RegeocodeQuery (global::Com.Amap.Api.Services.Core.LatLonPoint p0, float p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already backs this instance, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java local reference that must outlive the constructor call;
			// the finally block deletes it whether or not creation throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots, in the same order as the JNI signature: point (object), float,
				// string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null point is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Passing the runtime type, not typeof(RegeocodeQuery), lets a managed subclass be
				// created through its own Java type while using this constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;FLjava/lang/String;)V", ((object) this).GetType (), __args);
				// The handle is set before FinishCreateInstance, because finishing operates on
				// this instance, which must already be bound to the new Java object;
				// TransferLocalRef hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;FLjava/lang/String;)V", this, __args);
			} finally {
				// The Java constructor has returned by now, so the temporary string is no longer
				// needed. KeepAlive stops p0 from being collected while its handle is still in the
				// argument array.
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created on the first request and reused afterwards; stays null if no subclass ever
		/// overrides Extensions.
		/// </summary>
		static Delegate cb_getExtensions;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the Extensions getter. The runtime
		/// calls it when it binds the Java getExtensions method to managed code.
		/// </summary>
		static Delegate GetGetExtensionsHandler ()
		{
			if (cb_getExtensions == null)
				cb_getExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensions);
			return cb_getExtensions;
		}

		/// <summary>
		/// Called from Java: finds the managed peer for the Java this without taking ownership,
		/// reads Extensions (so a managed override runs), and returns the result as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extensions);
		}
#pragma warning restore 0169

		static Delegate cb_setExtensions_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtensions_Ljava_lang_String_Handler ()
		{
			if (cb_setExtensions_Ljava_lang_String_ == null)
				cb_setExtensions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtensions_Ljava_lang_String_);
			return cb_setExtensions_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and left for Java to release.
		/// </summary>
		static void n_SetExtensions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extensions = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls getExtensions virtually, so an override on the Java side is honoured.
		/// GetString with TransferLocalRef converts the returned local reference and frees it.
		/// </summary>
		public virtual unsafe string Extensions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getExtensions' and count(parameter)=0]"
			[Register ("getExtensions", "()Ljava/lang/String;", "GetGetExtensionsHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtensions.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setExtensions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExtensions", "(Ljava/lang/String;)V", "GetSetExtensions_Ljava_lang_String_Handler")]
			set {
				// Same lifetime rule as the constructor: the Java string exists only for the
				// duration of setExtensions and is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExtensions.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// LatLonType, Mode and PoiType repeat the Extensions pattern exactly, differing only in
		/// the Java method names they bind.
		/// </summary>
		static Delegate cb_getLatLonType;
#pragma warning disable 0169
		static Delegate GetGetLatLonTypeHandler ()
		{
			if (cb_getLatLonType == null)
				cb_getLatLonType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatLonType);
			return cb_getLatLonType;
		}

		/// <summary>
		/// Java-to-managed path for getLatLonType; the returned string is a fresh local reference
		/// that the Java caller receives.
		/// </summary>
		static IntPtr n_GetLatLonType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LatLonType);
		}
#pragma warning restore 0169

		static Delegate cb_setLatLonType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLatLonType_Ljava_lang_String_Handler ()
		{
			if (cb_setLatLonType_Ljava_lang_String_ == null)
				cb_setLatLonType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLatLonType_Ljava_lang_String_);
			return cb_setLatLonType_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument stays owned by Java; only the managed copy of its text is passed to the
		/// setter.
		/// </summary>
		static void n_SetLatLonType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LatLonType = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string LatLonType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getLatLonType' and count(parameter)=0]"
			[Register ("getLatLonType", "()Ljava/lang/String;", "GetGetLatLonTypeHandler")]
			get {
				// Frees the local reference returned by getLatLonType after copying it into a
				// managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLatLonType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setLatLonType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLatLonType", "(Ljava/lang/String;)V", "GetSetLatLonType_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string is released even when setLatLonType throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLatLonType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Java-to-managed path for getMode, returning a new Java string built from the managed
		/// value.
		/// </summary>
		static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mode);
		}
#pragma warning restore 0169

		static Delegate cb_setMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMode_Ljava_lang_String_Handler ()
		{
			if (cb_setMode_Ljava_lang_String_ == null)
				cb_setMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMode_Ljava_lang_String_);
			return cb_setMode_Ljava_lang_String_;
		}

		static void n_SetMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mode = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()Ljava/lang/String;", "GetGetModeHandler")]
			get {
				// The local reference from getMode is consumed by GetString, so nothing is left to
				// delete here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMode", "(Ljava/lang/String;)V", "GetSetMode_Ljava_lang_String_Handler")]
			set {
				// Deleted in finally, so a Java exception from setMode does not leak the local
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getPoiType;
#pragma warning disable 0169
		static Delegate GetGetPoiTypeHandler ()
		{
			if (cb_getPoiType == null)
				cb_getPoiType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoiType);
			return cb_getPoiType;
		}

		/// <summary>
		/// Java-to-managed path for getPoiType.
		/// </summary>
		static IntPtr n_GetPoiType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PoiType);
		}
#pragma warning restore 0169

		static Delegate cb_setPoiType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPoiType_Ljava_lang_String_Handler ()
		{
			if (cb_setPoiType_Ljava_lang_String_ == null)
				cb_setPoiType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPoiType_Ljava_lang_String_);
			return cb_setPoiType_Ljava_lang_String_;
		}

		static void n_SetPoiType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PoiType = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string PoiType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getPoiType' and count(parameter)=0]"
			[Register ("getPoiType", "()Ljava/lang/String;", "GetGetPoiTypeHandler")]
			get {
				// GetString takes over and frees the local reference returned by getPoiType.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPoiType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setPoiType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPoiType", "(Ljava/lang/String;)V", "GetSetPoiType_Ljava_lang_String_Handler")]
			set {
				// Same create, call, delete sequence as the other string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPoiType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getPoint;
#pragma warning disable 0169
		static Delegate GetGetPointHandler ()
		{
			if (cb_getPoint == null)
				cb_getPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoint);
			return cb_getPoint;
		}

		/// <summary>
		/// Returns a new local reference to the point's Java object for the Java caller, rather
		/// than the handle owned by the managed wrapper.
		/// </summary>
		static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Point);
		}
#pragma warning restore 0169

		static Delegate cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_;
#pragma warning disable 0169
		static Delegate GetSetPoint_Lcom_amap_api_services_core_LatLonPoint_Handler ()
		{
			if (cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPoint_Lcom_amap_api_services_core_LatLonPoint_);
			return cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetPoint_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java point argument, reusing an existing wrapper where the runtime has
			// one, without taking ownership of the caller's reference.
			global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Point = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint Point {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getPoint' and count(parameter)=0]"
			[Register ("getPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetPointHandler")]
			get {
				// TransferLocalRef lets GetObject take over the local reference returned by
				// getPoint, so no manual delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPoint.()Lcom/amap/api/services/core/LatLonPoint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setPoint' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonPoint']]"
			[Register ("setPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetPoint_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set {
				// No local reference is created here, because the point's own handle is passed, so
				// finally only keeps the wrapper alive until setPoint returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null point is sent to setPoint as a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPoint.(Lcom/amap/api/services/core/LatLonPoint;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getRadius;
#pragma warning disable 0169
		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius == null)
				cb_getRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRadius);
			return cb_getRadius;
		}

		/// <summary>
		/// A float crosses JNI by value, so no conversion or reference handling is needed on this
		/// path.
		/// </summary>
		static float n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Radius;
		}
#pragma warning restore 0169

		static Delegate cb_setRadius_F;
#pragma warning disable 0169
		static Delegate GetSetRadius_FHandler ()
		{
			if (cb_setRadius_F == null)
				cb_setRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRadius_F);
			return cb_setRadius_F;
		}

		/// <summary>
		/// The float arrives by value and is assigned straight to the managed property.
		/// </summary>
		static void n_SetRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Radius = p0;
		}
#pragma warning restore 0169

		public virtual unsafe float Radius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getRadius' and count(parameter)=0]"
			[Register ("getRadius", "()F", "GetGetRadiusHandler")]
			get {
				// Single is the .NET name for Java float, matching the ()F signature.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRadius.()F", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRadius", "(F)V", "GetSetRadius_FHandler")]
			set {
				// No try/finally is needed: a float argument creates no JNI reference to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRadius.(F)V", this, __args);
			}
		}

	}
}
