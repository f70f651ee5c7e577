/*
 * Declares the managed form of the Java share search listener, with six callbacks that each take a
 * string and an int, and an internal invoker that wraps a Java object implementing that listener.
 * Calls flow both ways through the invoker. When Java calls a callback on a managed
 * implementation, a static n_ method finds the managed object and forwards the call. When managed
 * code calls a callback on a Java implementation, the invoker's instance methods forward it
 * through JNI, using method IDs looked up on that object's own class. The invoker holds a global
 * reference to that class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share {
	public partial class ShareSearch {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/interface[@name='ShareSearch.OnShareSearchListener']"
		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", "", "Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker")]
		public interface IOnShareSearchListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/interface[@name='ShareSearch.OnShareSearchListener']/method[@name='onBusRouteShareUrlSearched' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("onBusRouteShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnBusRouteShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnBusRouteShareUrlSearched (string p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/interface[@name='ShareSearch.OnShareSearchListener']/method[@name='onDrivingRouteShareUrlSearched' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("onDrivingRouteShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnDrivingRouteShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnDrivingRouteShareUrlSearched (string p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/interface[@name='ShareSearch.OnShareSearchListener']/method[@name='onLocationShareUrlSearched' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("onLocationShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnLocationShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnLocationShareUrlSearched (string p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/interface[@name='ShareSearch.OnShareSearchListener']/method[@name='onNaviShareUrlSearched' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("onNaviShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnNaviShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnNaviShareUrlSearched (string p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/interface[@name='ShareSearch.OnShareSearchListener']/method[@name='onPoiShareUrlSearched' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("onPoiShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnPoiShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnPoiShareUrlSearched (string p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/interface[@name='ShareSearch.OnShareSearchListener']/method[@name='onWalkRouteShareUrlSearched' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("onWalkRouteShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnWalkRouteShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnWalkRouteShareUrlSearched (string p0, int p1);

		}

		/// <summary>
		/// DoNotGenerateAcw ties the invoker to the existing Java interface name, so no Java class
		/// is produced for it; it only wraps objects that Java already created.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", DoNotGenerateAcw=true)]
		internal class IOnShareSearchListenerInvoker : global::Java.Lang.Object, IOnShareSearchListener {

			/// <summary>
			/// Peer member table for the interface type, built once per process; java_class_ref
			/// reads the interface's class handle from it for the instance check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", typeof (IOnShareSearchListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the interface's member table to the base object, while ThresholdClass below
			/// reports the wrapped object's own class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns class_ref, the concrete Java class of the wrapped object, not the interface;
			/// it is zero after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, set in the constructor and released
			/// in Dispose; every method ID below is looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer already bound to handle if there is one, otherwise a new
			/// wrapper; transfer decides whether the caller's reference is adopted.
			/// </summary>
			public static IOnShareSearchListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				 return global::Java.Lang.Object.GetObject<IOnShareSearchListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the base sees the handle, so an object
			/// that does not implement the Java listener interface throws InvalidCastException
			/// naming its actual class and no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.share.ShareSearch.OnShareSearchListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference at most once: zeroing it means a second Dispose skips the
			/// delete. The base call then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only in the current native
			/// frame; promoting it to a global reference keeps class_ref usable in later calls,
			/// after which the local one is freed.
			/// </summary>
			public IOnShareSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static so the delegate is built once per process and stays reachable after the
			/// runtime has registered it with Java.
			/// </summary>
			static Delegate? cb_onBusRouteShareUrlSearched_Ljava_lang_String_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on OnBusRouteShareUrlSearched; the runtime
			/// calls it when a managed class implements the listener. The delegate type matches
			/// n_'s parameters: environment and this pointers, a string reference, an int, and no
			/// return value.
			/// </summary>
			static Delegate GetOnBusRouteShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onBusRouteShareUrlSearched_Ljava_lang_String_I == null)
					cb_onBusRouteShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBusRouteShareUrlSearched_Ljava_lang_String_I);
				return cb_onBusRouteShareUrlSearched_Ljava_lang_String_I;
			}

			/// <summary>
			/// Java-to-managed entry: the managed object and the string are read without taking
			/// ownership, because both references belong to the JNI call. The ! only affects
			/// nullable analysis, so a null Java string reaches the callback as null.
			/// </summary>
			static void n_OnBusRouteShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IOnShareSearchListener __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBusRouteShareUrlSearched (p0!, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first call; after that the ID found on class_ref is reused for every
			/// later call on this instance.
			/// </summary>
			IntPtr id_onBusRouteShareUrlSearched_Ljava_lang_String_I;
			/// <summary>
			/// Managed-to-Java path for a Java implementation: the string is turned into a new Java
			/// string, both arguments go into a stack array in the order of the signature, the call
			/// is made, and the local string reference is freed.
			/// </summary>
			public unsafe void OnBusRouteShareUrlSearched (string p0, int p1)
			{
				if (id_onBusRouteShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onBusRouteShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onBusRouteShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				// __args[0] must hold the string and __args[1] the int, as in the signature
				// string; swapping them would pass the wrong kinds of value to Java.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onBusRouteShareUrlSearched_Ljava_lang_String_I, __args);
				// Without this delete, each call would leave a local reference behind until the
				// native frame ends, so repeated calls would fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Driving callback's cached connector delegate; like the others it is shared by all
			/// invoker instances because it is static.
			/// </summary>
			static Delegate? cb_onDrivingRouteShareUrlSearched_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetOnDrivingRouteShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onDrivingRouteShareUrlSearched_Ljava_lang_String_I == null)
					cb_onDrivingRouteShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDrivingRouteShareUrlSearched_Ljava_lang_String_I);
				return cb_onDrivingRouteShareUrlSearched_Ljava_lang_String_I;
			}

			/// <summary>
			/// Same forwarding as the bus callback, but it ends in OnDrivingRouteShareUrlSearched,
			/// which may be any managed implementation of the interface.
			/// </summary>
			static void n_OnDrivingRouteShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IOnShareSearchListener __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDrivingRouteShareUrlSearched (p0!, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs are kept per instance, not statically, because two wrapped objects may
			/// have different Java classes.
			/// </summary>
			IntPtr id_onDrivingRouteShareUrlSearched_Ljava_lang_String_I;
			public unsafe void OnDrivingRouteShareUrlSearched (string p0, int p1)
			{
				if (id_onDrivingRouteShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onDrivingRouteShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onDrivingRouteShareUrlSearched", "(Ljava/lang/String;I)V");
				// JNIEnv.NewString gives back a zero handle for a null string, so a null p0
				// arrives in Java as null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onDrivingRouteShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Location callback's connector delegate, built on first request by the method below.
			/// </summary>
			static Delegate? cb_onLocationShareUrlSearched_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetOnLocationShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onLocationShareUrlSearched_Ljava_lang_String_I == null)
					cb_onLocationShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnLocationShareUrlSearched_Ljava_lang_String_I);
				return cb_onLocationShareUrlSearched_Ljava_lang_String_I;
			}

			/// <summary>
			/// Forwards a Java call of onLocationShareUrlSearched to the managed listener, with p1
			/// passed through as the same int.
			/// </summary>
			static void n_OnLocationShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IOnShareSearchListener __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationShareUrlSearched (p0!, p1);
			}
#pragma warning restore 0169

			IntPtr id_onLocationShareUrlSearched_Ljava_lang_String_I;
			/// <summary>
			/// Looks up onLocationShareUrlSearched on the object's class the first time; if
			/// class_ref has been released by Dispose, that lookup cannot succeed.
			/// </summary>
			public unsafe void OnLocationShareUrlSearched (string p0, int p1)
			{
				if (id_onLocationShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onLocationShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onLocationShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// stackalloc memory is reclaimed when the method returns, so only the Java string
				// reference needs explicit cleanup.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onLocationShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Navigation callback's cached connector delegate.
			/// </summary>
			static Delegate? cb_onNaviShareUrlSearched_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetOnNaviShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onNaviShareUrlSearched_Ljava_lang_String_I == null)
					cb_onNaviShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnNaviShareUrlSearched_Ljava_lang_String_I);
				return cb_onNaviShareUrlSearched_Ljava_lang_String_I;
			}

			/// <summary>
			/// Entry point for Java calls of onNaviShareUrlSearched on a managed listener.
			/// </summary>
			static void n_OnNaviShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IOnShareSearchListener __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNaviShareUrlSearched (p0!, p1);
			}
#pragma warning restore 0169

			IntPtr id_onNaviShareUrlSearched_Ljava_lang_String_I;
			/// <summary>
			/// Forwards OnNaviShareUrlSearched to the wrapped Java object with the same steps as
			/// the other five callbacks.
			/// </summary>
			public unsafe void OnNaviShareUrlSearched (string p0, int p1)
			{
				if (id_onNaviShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onNaviShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onNaviShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onNaviShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// POI callback's cached connector delegate.
			/// </summary>
			static Delegate? cb_onPoiShareUrlSearched_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetOnPoiShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onPoiShareUrlSearched_Ljava_lang_String_I == null)
					cb_onPoiShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnPoiShareUrlSearched_Ljava_lang_String_I);
				return cb_onPoiShareUrlSearched_Ljava_lang_String_I;
			}

			/// <summary>
			/// Entry point for Java calls of onPoiShareUrlSearched on a managed listener.
			/// </summary>
			static void n_OnPoiShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IOnShareSearchListener __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPoiShareUrlSearched (p0!, p1);
			}
#pragma warning restore 0169

			IntPtr id_onPoiShareUrlSearched_Ljava_lang_String_I;
			/// <summary>
			/// Forwards OnPoiShareUrlSearched to the wrapped Java object; the signature string must
			/// match the Java method exactly or no method ID is found.
			/// </summary>
			public unsafe void OnPoiShareUrlSearched (string p0, int p1)
			{
				if (id_onPoiShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onPoiShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onPoiShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onPoiShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Walking route callback's cached connector delegate.
			/// </summary>
			static Delegate? cb_onWalkRouteShareUrlSearched_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetOnWalkRouteShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onWalkRouteShareUrlSearched_Ljava_lang_String_I == null)
					cb_onWalkRouteShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnWalkRouteShareUrlSearched_Ljava_lang_String_I);
				return cb_onWalkRouteShareUrlSearched_Ljava_lang_String_I;
			}

			/// <summary>
			/// Entry point for Java calls of onWalkRouteShareUrlSearched on a managed listener.
			/// </summary>
			static void n_OnWalkRouteShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IOnShareSearchListener __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnWalkRouteShareUrlSearched (p0!, p1);
			}
#pragma warning restore 0169

			IntPtr id_onWalkRouteShareUrlSearched_Ljava_lang_String_I;
			/// <summary>
			/// Forwards OnWalkRouteShareUrlSearched to the wrapped Java object, freeing its Java
			/// string after the call.
			/// </summary>
			public unsafe void OnWalkRouteShareUrlSearched (string p0, int p1)
			{
				if (id_onWalkRouteShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onWalkRouteShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onWalkRouteShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onWalkRouteShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}
	}
}
