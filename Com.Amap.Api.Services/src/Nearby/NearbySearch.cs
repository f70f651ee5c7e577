/*
 * Wraps a Java nearby-search object so C# code can call it through JNI and receive its callbacks
 * as .NET events. Outbound calls go through a static XAPeerMembers table, which resolves each Java
 * method from a "name.signature" id and invokes it on the wrapped handle. Inbound calls from Java
 * arrive at static n_* methods, whose delegates are created once and cached by the Get*Handler
 * method named in each Register attribute. The three events share one listener implementor,
 * created on first subscription, registered through AddNearbyListener and unregistered once no
 * handler is left. The nested NearbyQuery carries search parameters the same way, and
 * INearbyListenerInvoker lets C# call a Java listener object.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Nearby {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']"
	[global::System.ObsoleteAttribute(@"This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register("com/amap/api/services/nearby/NearbySearch", DoNotGenerateAcw=true)]
	public class NearbySearch : global::Java.Lang.Object {

		/// <summary>
		/// Raised when the Java listener's onNearbyInfoSearched callback reaches the shared
		/// implementor; handlers get this NearbySearch as sender and the result object plus the int
		/// from the callback.
		/// </summary>
		public event EventHandler<NearbyInfoSearchedEventArgs> NearbyInfoSearched {
			add {
				// EventHelper reuses the implementor held by the weak reference if it is still
				// alive. Otherwise it builds one through __CreateINearbyListenerImplementor and
				// registers it with AddNearbyListener. Either way, it then attaches this handler
				// to the implementor's delegate field.
				EventHelper.AddEventHandler<INearbyListener, INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						__CreateINearbyListenerImplementor,
						AddNearbyListener,
						(__h) => __h.OnNearbyInfoSearchedHandler += value);
			}
			remove {
				// The handler is detached first. The implementor goes to RemoveNearbyListener only
				// when __IsEmpty finds no handler left for any of the three events, so
				// unsubscribing from one event leaves the other two working.
				EventHelper.RemoveEventHandler<INearbyListener, INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						INearbyListenerImplementor.__IsEmpty,
						(v) => RemoveNearbyListener (v),
						(__h) => __h.OnNearbyInfoSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Raised on the listener's onNearbyInfoUploaded callback; the single int from Java is
		/// exposed as P0. Shares the implementor and Java listener with NearbyInfoSearched and
		/// UserInfoCleared.
		/// </summary>
		public event EventHandler<NearbyInfoUploadedEventArgs> NearbyInfoUploaded {
			add {
				EventHelper.AddEventHandler<INearbyListener, INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						__CreateINearbyListenerImplementor,
						AddNearbyListener,
						(__h) => __h.OnNearbyInfoUploadedHandler += value);
			}
			remove {
				// Same removal rule as the other events: the Java listener stays registered while
				// any of the three handler fields is non-null.
				EventHelper.RemoveEventHandler<INearbyListener, INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						INearbyListenerImplementor.__IsEmpty,
						(v) => RemoveNearbyListener (v),
						(__h) => __h.OnNearbyInfoUploadedHandler -= value);
			}
		}

		/// <summary>
		/// Raised on the listener's onUserInfoCleared callback; the int from Java is exposed as P0
		/// of the arguments.
		/// </summary>
		public event EventHandler<UserInfoClearedEventArgs> UserInfoCleared {
			add {
				EventHelper.AddEventHandler<INearbyListener, INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						__CreateINearbyListenerImplementor,
						AddNearbyListener,
						(__h) => __h.OnUserInfoClearedHandler += value);
			}
			remove {
				// Removing the last handler of the last event with subscribers unregisters the
				// shared Java listener and clears the weak reference's use for future
				// subscriptions.
				EventHelper.RemoveEventHandler<INearbyListener, INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						INearbyListenerImplementor.__IsEmpty,
						(v) => RemoveNearbyListener (v),
						(__h) => __h.OnUserInfoClearedHandler -= value);
			}
		}

		/// <summary>
		/// One implementor serves all three events, so while it is alive they share a single Java
		/// listener. It is held weakly, so this field alone does not keep the implementor from
		/// being collected.
		/// </summary>
		WeakReference weak_implementor_AddNearbyListener;
		INearbyListenerImplementor __CreateINearbyListenerImplementor ()
				{
				        // Passing this wrapper makes it the sender of every event raised by the
				        // implementor.
				        return new INearbyListenerImplementor (this);
				}

		/// <summary>
		/// Static member table bound to the Java class name. Every outbound call in this class
		/// looks up its Java method ID here by the "name.signature" string in its __id constant.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearch", typeof (NearbySearch));

		internal static IntPtr class_ref {
			get {
				// Raw handle of the Java class reference held by the member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table lets the Java.Lang.Object base resolve and invoke methods
			// against this Java class.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper binds; the runtime uses them when deciding how to dispatch calls for
		/// managed subclasses.
		/// </summary>
		override protected IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		override protected global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected NearbySearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of addNearbyListener; it is built once and
		/// reused for every registration.
		/// </summary>
		static Delegate cb_addNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_;
		/// <summary>
		/// Named in AddNearbyListener's Register attribute, so the runtime calls it when a managed
		/// subclass overrides that method. The null check makes creation lazy; two threads racing
		/// here would each build an equivalent delegate and one would be kept.
		/// </summary>
		static Delegate GetAddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler ()
		{
			if (cb_addNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ == null)
				cb_addNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_);
			return cb_addNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_;
		}

		/// <summary>
		/// Called from Java: it maps the raw this and argument handles to their managed wrappers
		/// and forwards to the virtual method, which may be a managed override. DoNotTransfer is
		/// used because JNI still owns these local references.
		/// </summary>
		static void n_AddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddNearbyListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_clearUserInfoAsyn;
		/// <summary>
		/// Connector for ClearUserInfoAsyn; same lazy caching as the other handlers, with a
		/// signature taking only the environment and receiver.
		/// </summary>
		static Delegate GetClearUserInfoAsynHandler ()
		{
			if (cb_clearUserInfoAsyn == null)
				cb_clearUserInfoAsyn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearUserInfoAsyn);
			return cb_clearUserInfoAsyn;
		}

		static void n_ClearUserInfoAsyn (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments besides the receiver, so only the this handle is mapped before the
			// call.
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearUserInfoAsyn ();
		}
#pragma warning restore 0169

		static Delegate cb_removeNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_;
		/// <summary>
		/// Connector for RemoveNearbyListener, built and cached the same way as the add connector.
		/// </summary>
		static Delegate GetRemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler ()
		{
			if (cb_removeNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ == null)
				cb_removeNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_);
			return cb_removeNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_;
		}

		static void n_RemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle maps back to the same managed wrapper when one already exists
			// for that Java object, so an override sees the object it registered.
			global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNearbyListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_searchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_;
		/// <summary>
		/// Connector for the synchronous search, the only one in this class whose delegate returns
		/// a handle.
		/// </summary>
		static Delegate GetSearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler ()
		{
			if (cb_searchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ == null)
				cb_searchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_);
			return cb_searchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_;
		}

		static IntPtr n_SearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed method, or its override, produces the result object that must be handed
			// back to Java.
			global::Com.Amap.Api.Services.Nearby.NearbySearchResult __ret = __this.SearchNearbyInfo (p0);
			// The managed result is turned into a new JNI local reference that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_searchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_;
		/// <summary>
		/// Connector for the asynchronous search; its delegate returns nothing, matching the void
		/// Java method.
		/// </summary>
		static Delegate GetSearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler ()
		{
			if (cb_searchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ == null)
				cb_searchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_);
			return cb_searchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_;
		}

		static void n_SearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the query; any result comes back later through listener callbacks, not
			// through this call.
			__this.SearchNearbyInfoAsyn (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setUserID_Ljava_lang_String_;
		/// <summary>
		/// Connector for SetUserID; the delegate takes one object handle for the Java string.
		/// </summary>
		static Delegate GetSetUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setUserID_Ljava_lang_String_ == null)
				cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserID_Ljava_lang_String_);
			return cb_setUserID_Ljava_lang_String_;
		}

		static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the JNI reference stays owned by
			// the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUserID (p0);
		}
#pragma warning restore 0169

		static Delegate cb_startUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for StartUploadNearbyInfoAuto, whose delegate type carries one object handle
		/// and one int.
		/// </summary>
		static Delegate GetStartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_IHandler ()
		{
			if (cb_startUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I == null)
				cb_startUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_StartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I);
			return cb_startUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I;
		}

		static void n_StartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.IUploadInfoCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.IUploadInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int arrives as a plain value and needs no conversion; only the callback handle
			// is mapped to a wrapper.
			__this.StartUploadNearbyInfoAuto (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_stopUploadNearbyInfoAuto;
		/// <summary>
		/// Connector for StopUploadNearbyInfoAuto, with no arguments beyond the receiver.
		/// </summary>
		static Delegate GetStopUploadNearbyInfoAutoHandler ()
		{
			if (cb_stopUploadNearbyInfoAuto == null)
				cb_stopUploadNearbyInfoAuto = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopUploadNearbyInfoAuto);
			return cb_stopUploadNearbyInfoAuto;
		}

		static void n_StopUploadNearbyInfoAuto (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopUploadNearbyInfoAuto ();
		}
#pragma warning restore 0169

		static Delegate cb_uploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_;
		/// <summary>
		/// Connector for UploadNearbyInfoAsyn; the Java UploadInfo handle is the only argument.
		/// </summary>
		static Delegate GetUploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_Handler ()
		{
			if (cb_uploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_ == null)
				cb_uploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_);
			return cb_uploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_;
		}

		static void n_UploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the upload data handle to its managed UploadInfo wrapper before the virtual
			// call.
			global::Com.Amap.Api.Services.Nearby.UploadInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.UploadInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UploadNearbyInfoAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/field[@name='GPS']"
		[Register ("GPS")]
		public const int Gps = 0;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/field[@name='AMAP']"
		[Register ("AMAP")]
		public const int Amap = 1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public static unsafe void Destroy ()
		{
			// destroy is a static Java method, so it runs through StaticMethods with no receiver
			// and a null argument array.
			const string __id = "destroy.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/amap/api/services/nearby/NearbySearch;", "")]
		public static unsafe global::Com.Amap.Api.Services.Nearby.NearbySearch GetInstance (global::Android.Content.Context p0)
		{
			// The id names getInstance with its JNI signature, taking a Context and returning a
			// NearbySearch.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/amap/api/services/nearby/NearbySearch;";
			try {
				// One JNI argument slot is stack-allocated; it only lives for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it; no separate release is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until the Java call returns, so its handle
				// cannot be released by a collection while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='addNearbyListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyListener']]"
		[Register ("addNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetAddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler")]
		public virtual unsafe void AddNearbyListener (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0)
		{
			// Public entry point also used by the event add accessors to register the shared
			// implementor.
			const string __id = "addNearbyListener.(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to read its handle; an INearbyListener
				// that does not derive from that class would throw InvalidCastException here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes through the virtual path on this object's Java peer, looking the method
				// up by __id in the member table.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='clearUserInfoAsyn' and count(parameter)=0]"
		[Register ("clearUserInfoAsyn", "()V", "GetClearUserInfoAsynHandler")]
		public virtual unsafe void ClearUserInfoAsyn ()
		{
			const string __id = "clearUserInfoAsyn.()V";
			try {
				// No arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='removeNearbyListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyListener']]"
		[Register ("removeNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetRemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler")]
		public virtual unsafe void RemoveNearbyListener (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0)
		{
			// The event remove accessors call this with the implementor they registered earlier,
			// so add and remove pass the same Java object.
			const string __id = "removeNearbyListener.(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the JNI call completes.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='searchNearbyInfo' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyQuery']]"
		[Register ("searchNearbyInfo", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)Lcom/amap/api/services/nearby/NearbySearchResult;", "GetSearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Nearby.NearbySearchResult SearchNearbyInfo (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0)
		{
			// Signature returns a NearbySearchResult, unlike the asynchronous variant, which
			// returns void.
			const string __id = "searchNearbyInfo.(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)Lcom/amap/api/services/nearby/NearbySearchResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result comes back directly from this call as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The new wrapper takes ownership of that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the query wrapper alive across the call so its handle stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='searchNearbyInfoAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyQuery']]"
		[Register ("searchNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)V", "GetSearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler")]
		public virtual unsafe void SearchNearbyInfoAsyn (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0)
		{
			// Returns nothing; in this file a NearbySearchResult otherwise reaches managed code
			// only through the onNearbyInfoSearched callback behind the NearbyInfoSearched event.
			const string __id = "searchNearbyInfoAsyn.(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the query wrapper alive until Java has taken the handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='setUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUserID (string p0)
		{
			const string __id = "setUserID.(Ljava/lang/String;)V";
			// The Java string is created before the try, so the finally block can always release
			// the local reference it produced.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The raw string handle is passed directly, since it is already a JNI reference.
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the string's local reference even if the call throws, so repeated calls
				// do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='startUploadNearbyInfoAuto' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.nearby.UploadInfoCallback'] and parameter[2][@type='int']]"
		[Register ("startUploadNearbyInfoAuto", "(Lcom/amap/api/services/nearby/UploadInfoCallback;I)V", "GetStartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_IHandler")]
		public virtual unsafe void StartUploadNearbyInfoAuto (global::Com.Amap.Api.Services.Nearby.IUploadInfoCallback p0, int p1)
		{
			// Signature takes the callback object and an int.
			const string __id = "startUploadNearbyInfoAuto.(Lcom/amap/api/services/nearby/UploadInfoCallback;I)V";
			try {
				// Two argument slots: the callback handle first, then the int passed by value,
				// matching the "(L...;I)V" signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null callback is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the callback needs keeping alive; the int was copied into the argument
				// slot.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='stopUploadNearbyInfoAuto' and count(parameter)=0]"
		[Register ("stopUploadNearbyInfoAuto", "()V", "GetStopUploadNearbyInfoAutoHandler")]
		public virtual unsafe void StopUploadNearbyInfoAuto ()
		{
			const string __id = "stopUploadNearbyInfoAuto.()V";
			try {
				// No arguments, so a null argument pointer is passed to the virtual call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='uploadNearbyInfoAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.UploadInfo']]"
		[Register ("uploadNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/UploadInfo;)V", "GetUploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_Handler")]
		public virtual unsafe void UploadNearbyInfoAsyn (global::Com.Amap.Api.Services.Nearby.UploadInfo p0)
		{
			const string __id = "uploadNearbyInfoAsyn.(Lcom/amap/api/services/nearby/UploadInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// UploadInfo is a class with its own Handle, so no cast is needed, unlike the
				// interface-typed parameters above; null is sent as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the upload data wrapper alive until the call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyListener']"
		[Register ("com/amap/api/services/nearby/NearbySearch$NearbyListener", DoNotGenerateAcw=true)]
		internal class INearbyListenerInvoker : global::Java.Lang.Object, INearbyListener {

			/// <summary>
			/// Member table bound to the Java interface name; here it supplies the interface class
			/// for the type check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearch$NearbyListener", typeof (INearbyListenerInvoker));

			/// <summary>
			/// Handle of the interface class, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the interface-bound member table for the base class's lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the object's own runtime class, captured in the constructor, rather than
				// the interface class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// The managed type reported to the base class is this invoker type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object; set in the
			/// constructor and released in Dispose. Method IDs below are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed INearbyListener for a handle, reusing an existing wrapper when
			/// there is one.
			/// </summary>
			public static INearbyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<INearbyListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws before the base constructor keeps the handle if the object does not
				// implement the Java NearbyListener interface; the message names the actual class
				// and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.nearby.NearbySearch.NearbyListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference only once; zeroing it afterwards makes a
				// repeated Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base class releases the object handle itself after the class reference is
				// gone.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base call, so an incompatible handle throws before any
			/// field is set.
			/// </summary>
			public INearbyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// outlives the current JNI frame, and then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls to onNearbyInfoSearched on a managed implementation
			/// of INearbyListener.
			/// </summary>
			static Delegate cb_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface method's Register attribute together with this invoker type,
			/// which is how the runtime finds it.
			/// </summary>
			static Delegate GetOnNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_IHandler ()
			{
				if (cb_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I == null)
					cb_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I);
				return cb_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I;
			}

			static void n_OnNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// Maps the Java receiver to its managed INearbyListener and the result handle to
				// its wrapper, then forwards both with the int unchanged.
				global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNearbyInfoSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance and looked up lazily on the first call.
			/// </summary>
			IntPtr id_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I;
			public unsafe void OnNearbyInfoSearched (global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0, int p1)
			{
				// Looked up by name and signature on the object's concrete class, captured in
				// class_ref.
				if (id_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I == IntPtr.Zero)
					id_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I = JNIEnv.GetMethodID (class_ref, "onNearbyInfoSearched", "(Lcom/amap/api/services/nearby/NearbySearchResult;I)V");
				// Two JValue slots in parameter order: the result object's handle and the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the Java implementation directly on the wrapped handle.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I, __args);
			}

			/// <summary>
			/// Cached delegate for Java calls to onNearbyInfoUploaded on a managed listener.
			/// </summary>
			static Delegate cb_onNearbyInfoUploaded_I;
#pragma warning disable 0169
			static Delegate GetOnNearbyInfoUploaded_IHandler ()
			{
				if (cb_onNearbyInfoUploaded_I == null)
					cb_onNearbyInfoUploaded_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnNearbyInfoUploaded_I);
				return cb_onNearbyInfoUploaded_I;
			}

			static void n_OnNearbyInfoUploaded_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The only argument is an int, so no wrapper lookup is needed for it.
				__this.OnNearbyInfoUploaded (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onNearbyInfoUploaded method ID.
			/// </summary>
			IntPtr id_onNearbyInfoUploaded_I;
			public unsafe void OnNearbyInfoUploaded (int p0)
			{
				// Resolved on first use against the concrete class, with the "(I)V" signature.
				if (id_onNearbyInfoUploaded_I == IntPtr.Zero)
					id_onNearbyInfoUploaded_I = JNIEnv.GetMethodID (class_ref, "onNearbyInfoUploaded", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the single int to the Java listener.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNearbyInfoUploaded_I, __args);
			}

			/// <summary>
			/// Cached delegate for Java calls to onUserInfoCleared on a managed listener.
			/// </summary>
			static Delegate cb_onUserInfoCleared_I;
#pragma warning disable 0169
			static Delegate GetOnUserInfoCleared_IHandler ()
			{
				if (cb_onUserInfoCleared_I == null)
					cb_onUserInfoCleared_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnUserInfoCleared_I);
				return cb_onUserInfoCleared_I;
			}

			static void n_OnUserInfoCleared_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the int unchanged to the managed listener.
				__this.OnUserInfoCleared (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onUserInfoCleared method ID.
			/// </summary>
			IntPtr id_onUserInfoCleared_I;
			public unsafe void OnUserInfoCleared (int p0)
			{
				// Looked up once per invoker, like the other two callback IDs.
				if (id_onUserInfoCleared_I == IntPtr.Zero)
					id_onUserInfoCleared_I = JNIEnv.GetMethodID (class_ref, "onUserInfoCleared", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Invokes the Java listener with the single int argument.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUserInfoCleared_I, __args);
			}

		}

		/// <summary>
		/// Register names INearbyListenerInvoker as the type used to wrap Java listener objects
		/// that have no managed class of their own.
		/// </summary>
		[Register ("com/amap/api/services/nearby/NearbySearch$NearbyListener", "", "Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker")]
		public interface INearbyListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyListener']/method[@name='onNearbyInfoSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.nearby.NearbySearchResult'] and parameter[2][@type='int']]"
			[Register ("onNearbyInfoSearched", "(Lcom/amap/api/services/nearby/NearbySearchResult;I)V", "GetOnNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_IHandler:Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker, Com.Amap.Api.Services")]
			void OnNearbyInfoSearched (global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyListener']/method[@name='onNearbyInfoUploaded' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onNearbyInfoUploaded", "(I)V", "GetOnNearbyInfoUploaded_IHandler:Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker, Com.Amap.Api.Services")]
			void OnNearbyInfoUploaded (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyListener']/method[@name='onUserInfoCleared' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onUserInfoCleared", "(I)V", "GetOnUserInfoCleared_IHandler:Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker, Com.Amap.Api.Services")]
			void OnUserInfoCleared (int p0);

		}
		/// <summary>
		/// Carries the two arguments of onNearbyInfoSearched unchanged; a new instance is created
		/// for each callback.
		/// </summary>
		public class NearbyInfoSearchedEventArgs : global::System.EventArgs {

			public NearbyInfoSearchedEventArgs (global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0;

			/// <summary>
			/// The result object received from Java in the callback.
			/// </summary>
			public global::Com.Amap.Api.Services.Nearby.NearbySearchResult P0 {
				get { return p0; }
			}

			int p1;

			/// <summary>
			/// The int received alongside the result; its meaning comes from the Java listener.
			/// </summary>
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the single int from onNearbyInfoUploaded; read-only after construction.
		/// </summary>
		public class NearbyInfoUploadedEventArgs : global::System.EventArgs {

			public NearbyInfoUploadedEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;

			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the single int from onUserInfoCleared; read-only after construction.
		/// </summary>
		public class UserInfoClearedEventArgs : global::System.EventArgs {

			public UserInfoClearedEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;

			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// The Register name is the Java class this implementor's peer is created from; Java calls
		/// on that peer land on the three On* methods below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/services/nearby/NearbySearch_NearbyListenerImplementor")]
		internal sealed class INearbyListenerImplementor : global::Java.Lang.Object, INearbyListener {

			/// <summary>
			/// Creation is split in two steps: the base constructor takes ownership of the new
			/// handle, then FinishCreateInstance completes construction with the same "()V"
			/// signature.
			/// </summary>
			public INearbyListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/nearby/NearbySearch_NearbyListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored so every event is raised with the NearbySearch that created this
				// implementor as sender.
				this.sender = sender;
			}

			public void OnNearbyInfoSearched (global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0, int p1)
			{
				try {
					// The delegate is copied to a local before the null check, so a handler
					// removed on another thread between the check and the call cannot cause a null
					// invocation.
					var __h = OnNearbyInfoSearchedHandler;
					// With no handler attached the callback is silently dropped and no event
					// arguments are built.
					if (__h != null)
						__h (sender, new global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoSearchedEventArgs (p0, p1));
				} finally {
				}
			}

			public void OnNearbyInfoUploaded (int p0)
			{
				try {
					// Same snapshot-then-invoke pattern for the upload callback.
					var __h = OnNearbyInfoUploadedHandler;
					if (__h != null)
						__h (sender, new global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoUploadedEventArgs (p0));
				} finally {
				}
			}

			public void OnUserInfoCleared (int p0)
			{
				try {
					// Same snapshot-then-invoke pattern for the clear callback.
					var __h = OnUserInfoClearedHandler;
					if (__h != null)
						__h (sender, new global::Com.Amap.Api.Services.Nearby.NearbySearch.UserInfoClearedEventArgs (p0));
				} finally {
				}
			}

			/// <summary>
			/// True only when all three handler fields are null; the event remove accessors use it
			/// to decide whether to unregister from Java.
			/// </summary>
			internal static bool __IsEmpty (INearbyListenerImplementor value)
			{
				return value.OnNearbyInfoSearchedHandler == null && value.OnNearbyInfoUploadedHandler == null && value.OnUserInfoClearedHandler == null;
			}

			object sender;

			/// <summary>
			/// Public fields rather than events, because EventHelper's add and remove lambdas
			/// combine into them directly.
			/// </summary>
			public global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoSearchedEventArgs> OnNearbyInfoSearchedHandler;
			public global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoUploadedEventArgs> OnNearbyInfoUploadedHandler;
			public global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.UserInfoClearedEventArgs> OnUserInfoClearedHandler;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearch$NearbyQuery", DoNotGenerateAcw=true)]
		public class NearbyQuery : global::Java.Lang.Object {

			/// <summary>
			/// Member table bound to the Java query class; each property accessor resolves its
			/// getter or setter through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearch$NearbyQuery", typeof (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			override protected IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			override protected global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java query object; transfer decides ownership of the reference.
			/// </summary>
			protected NearbyQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached connector for getCenterPoint, used when a managed subclass overrides
			/// CenterPoint.
			/// </summary>
			static Delegate cb_getCenterPoint;
			static Delegate GetGetCenterPointHandler ()
			{
				if (cb_getCenterPoint == null)
					cb_getCenterPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCenterPoint);
				return cb_getCenterPoint;
			}

			static IntPtr n_GetCenterPoint (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The property's value is returned to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.CenterPoint);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached connector for setCenterPoint.
			/// </summary>
			static Delegate cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_;
			static Delegate GetSetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_Handler ()
			{
				if (cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ == null)
					cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_);
				return cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_;
			}

			static void n_SetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Maps the Java point to its managed wrapper before assigning the property, which
				// may be an override.
				global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CenterPoint = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/constructor[@name='NearbySearch.NearbyQuery' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe NearbyQuery () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, the Java object already exists, so no second
				// one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passing GetType() lets a managed subclass get its own Java peer class
					// instead of the base query class.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The wrapper takes ownership of the new local reference before construction
					// finishes.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the no-argument Java constructor on the handle just attached.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached connector for getCoordType.
			/// </summary>
			static Delegate cb_getCoordType;
			static Delegate GetGetCoordTypeHandler ()
			{
				if (cb_getCoordType == null)
					cb_getCoordType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCoordType);
				return cb_getCoordType;
			}

			static int n_GetCoordType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int property is returned to Java as is.
				return __this.CoordType;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached connector for setCoordType.
			/// </summary>
			static Delegate cb_setCoordType_I;
			static Delegate GetSetCoordType_IHandler ()
			{
				if (cb_setCoordType_I == null)
					cb_setCoordType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCoordType_I);
				return cb_setCoordType_I;
			}

			static void n_SetCoordType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Assigns through the property so a managed override runs.
				__this.CoordType = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Every get and set goes to the Java object; nothing is cached on the managed side.
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint CenterPoint {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='getCenterPoint' and count(parameter)=0]"
				[Register ("getCenterPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetCenterPointHandler")]
				get {
					const string __id = "getCenterPoint.()Lcom/amap/api/services/core/LatLonPoint;";
					try {
						// No arguments, so a null argument pointer is passed.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The returned local reference is owned by the new wrapper.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='setCenterPoint' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonPoint']]"
				[Register ("setCenterPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_Handler")]
				set {
					const string __id = "setCenterPoint.(Lcom/amap/api/services/core/LatLonPoint;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null point is sent as a null Java reference.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the point wrapper alive until Java has received it.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Plain int passed straight through to getCoordType and setCoordType.
			/// </summary>
			public virtual unsafe int CoordType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='getCoordType' and count(parameter)=0]"
				[Register ("getCoordType", "()I", "GetGetCoordTypeHandler")]
				get {
					const string __id = "getCoordType.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='setCoordType' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setCoordType", "(I)V", "GetSetCoordType_IHandler")]
				set {
					const string __id = "setCoordType.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The int is copied into the argument slot, so nothing needs keeping
						// alive.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached connector for getRadius.
			/// </summary>
			static Delegate cb_getRadius;
			static Delegate GetGetRadiusHandler ()
			{
				if (cb_getRadius == null)
					cb_getRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRadius);
				return cb_getRadius;
			}

			static int n_GetRadius (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads through the property so a managed override supplies the value.
				return __this.Radius;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached connector for setRadius.
			/// </summary>
			static Delegate cb_setRadius_I;
			static Delegate GetSetRadius_IHandler ()
			{
				if (cb_setRadius_I == null)
					cb_setRadius_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRadius_I);
				return cb_setRadius_I;
			}

			static void n_SetRadius_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Radius = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property forwarded to getRadius and setRadius on each access; no range check is
			/// done on the managed side.
			/// </summary>
			public virtual unsafe int Radius {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='getRadius' and count(parameter)=0]"
				[Register ("getRadius", "()I", "GetGetRadiusHandler")]
				get {
					const string __id = "getRadius.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setRadius", "(I)V", "GetSetRadius_IHandler")]
				set {
					const string __id = "setRadius.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The value is passed unchanged to setRadius.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached connector for getTimeRange.
			/// </summary>
			static Delegate cb_getTimeRange;
			static Delegate GetGetTimeRangeHandler ()
			{
				if (cb_getTimeRange == null)
					cb_getTimeRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeRange);
				return cb_getTimeRange;
			}

			static int n_GetTimeRange (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TimeRange;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached connector for setTimeRange.
			/// </summary>
			static Delegate cb_setTimeRange_I;
			static Delegate GetSetTimeRange_IHandler ()
			{
				if (cb_setTimeRange_I == null)
					cb_setTimeRange_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeRange_I);
				return cb_setTimeRange_I;
			}

			static void n_SetTimeRange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.TimeRange = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property forwarded to getTimeRange and setTimeRange; any limits are left to the
			/// Java side.
			/// </summary>
			public virtual unsafe int TimeRange {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='getTimeRange' and count(parameter)=0]"
				[Register ("getTimeRange", "()I", "GetGetTimeRangeHandler")]
				get {
					const string __id = "getTimeRange.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='setTimeRange' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setTimeRange", "(I)V", "GetSetTimeRange_IHandler")]
				set {
					const string __id = "setTimeRange.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Passes the new value unchanged to setTimeRange.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached connector for getType.
			/// </summary>
			static Delegate cb_getType;
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
				return cb_getType;
			}

			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Type;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only here: writes go through SetType, which takes a NearbySearchFunctionType
			/// object, while this getter returns an int.
			/// </summary>
			public virtual unsafe int Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='getType' and count(parameter)=0]"
				[Register ("getType", "()I", "GetGetTypeHandler")]
				get {
					const string __id = "getType.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached connector for setType.
			/// </summary>
			static Delegate cb_setType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_;
			static Delegate GetSetType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_Handler ()
			{
				if (cb_setType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_ == null)
					cb_setType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_);
				return cb_setType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_;
			}

			static void n_SetType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Maps the function-type handle to its managed wrapper before forwarding.
				global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetType (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch.NearbyQuery']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearchFunctionType']]"
			[Register ("setType", "(Lcom/amap/api/services/nearby/NearbySearchFunctionType;)V", "GetSetType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_Handler")]
			public virtual unsafe void SetType (global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType p0)
			{
				// The setter for Type, exposed as a method because its parameter type differs from
				// the getter's int.
				const string __id = "setType.(Lcom/amap/api/services/nearby/NearbySearchFunctionType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument is cast to Java.Lang.Object to reach its handle; null is sent
					// as a null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the function-type wrapper alive until the Java call returns.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
