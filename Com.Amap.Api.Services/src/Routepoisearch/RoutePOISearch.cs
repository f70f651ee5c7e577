/*
 * Exposes a Java route POI search class to C#, with calls passed across JNI through the shared
 * _members table. A caller builds the object from a Context and a RoutePOISearchQuery, may swap
 * the query with SetQuery, and then either calls SearchRoutePOI to get a result object or calls
 * SearchRoutePOIAsyn. In this class, the only member that receives a result later is a listener's
 * OnRoutePoiSearched. That listener can be passed to SetPoiSearchListener or built by subscribing
 * to the PoiSearch event, which wraps the handlers in a Java-visible implementor. The static cb_
 * and n_ pairs let Java call into managed subclasses that override the virtual methods; the
 * invoker class wraps Java-side listeners, and RoutePOISearchType mirrors a Java enum whose
 * constants are fetched from Java on each read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Routepoisearch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/routepoisearch/RoutePOISearch", DoNotGenerateAcw=true)]
	public class RoutePOISearch : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingAvoidCongestion']"
		[Register ("DrivingAvoidCongestion")]
		public const int DrivingAvoidCongestion = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingDefault']"
		[Register ("DrivingDefault")]
		public const int DrivingDefault = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingNoExpressways']"
		[Register ("DrivingNoExpressways")]
		public const int DrivingNoExpressways = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingNoHighAvoidCongestionSaveMoney']"
		[Register ("DrivingNoHighAvoidCongestionSaveMoney")]
		public const int DrivingNoHighAvoidCongestionSaveMoney = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingNoHighWay']"
		[Register ("DrivingNoHighWay")]
		public const int DrivingNoHighWay = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingNoHighWaySaveMoney']"
		[Register ("DrivingNoHighWaySaveMoney")]
		public const int DrivingNoHighWaySaveMoney = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingSaveMoney']"
		[Register ("DrivingSaveMoney")]
		public const int DrivingSaveMoney = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingSaveMoneyAvoidCongestion']"
		[Register ("DrivingSaveMoneyAvoidCongestion")]
		public const int DrivingSaveMoneyAvoidCongestion = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/field[@name='DrivingShortDistance']"
		[Register ("DrivingShortDistance")]
		public const int DrivingShortDistance = (int) 2;
		/// <summary>
		/// Binds this type to the Java class named in the string. The constructor, each instance
		/// method and the class handle below look up IDs and the class reference through this one
		/// cached table, so the string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/routepoisearch/RoutePOISearch", typeof (RoutePOISearch));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read through _members on each access rather than
		/// kept in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared peer table, so base-class JNI helpers use this class's bindings.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// declares. The binding runtime uses them to tell a plain RoutePOISearch from a managed
		/// subclass when it dispatches a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RoutePOISearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/constructor[@name='RoutePOISearch' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.amap.api.services.routepoisearch.RoutePOISearchQuery']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", "")]
		public unsafe RoutePOISearch (global::Android.Content.Context p0, global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchQuery p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is non-zero here only if a Java object
			// was already attached during base construction; in that case no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two argument slots on the stack, one per constructor parameter, in the order the
				// JNI signature lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context or query is sent as a JNI null reference; the casts to
				// Java.Lang.Object expose each wrapper's raw handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// StartCreateInstance is given GetType() rather than typeof(RoutePOISearch), so a
				// managed subclass can be created from its own registered Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", GetType (), __args);
				// FinishCreateInstance below runs the Java constructor on this object, so the
				// handle must be attached first; TransferLocalRef makes the wrapper take over the
				// new local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the JNI calls are done with their
				// raw handles; otherwise a finalizer could release a reference that is still in
				// use.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of searchRoutePOI; it is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_searchRoutePOI;
#pragma warning disable 0169
		static Delegate GetSearchRoutePOIHandler ()
		{
			if (cb_searchRoutePOI == null)
				cb_searchRoutePOI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SearchRoutePOI);
			return cb_searchRoutePOI;
		}

		/// <summary>
		/// Java calls this on a managed subclass. It finds the managed peer for native__this
		/// without taking over the reference, runs the virtual SearchRoutePOI, and returns the
		/// result as a fresh local JNI reference.
		/// </summary>
		static IntPtr n_SearchRoutePOI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchRoutePOI ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/method[@name='searchRoutePOI' and count(parameter)=0]"
		[Register ("searchRoutePOI", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchResult;", "GetSearchRoutePOIHandler")]
		public virtual unsafe global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult SearchRoutePOI ()
		{
			// Calls the Java method with no arguments. The returned local reference is owned by
			// the new wrapper, so nothing here has to delete it.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult> (_members.InstanceMethods.InvokeVirtualObjectMethod ("searchRoutePOI.()Lcom/amap/api/services/routepoisearch/RoutePOISearchResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lazy caching as cb_searchRoutePOI, for searchRoutePOIAsyn, whose Java signature
		/// returns nothing.
		/// </summary>
		static Delegate cb_searchRoutePOIAsyn;
#pragma warning disable 0169
		static Delegate GetSearchRoutePOIAsynHandler ()
		{
			if (cb_searchRoutePOIAsyn == null)
				cb_searchRoutePOIAsyn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SearchRoutePOIAsyn);
			return cb_searchRoutePOIAsyn;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides SearchRoutePOIAsyn; it resolves the
		/// peer and forwards the call with no return value.
		/// </summary>
		static void n_SearchRoutePOIAsyn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SearchRoutePOIAsyn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/method[@name='searchRoutePOIAsyn' and count(parameter)=0]"
		[Register ("searchRoutePOIAsyn", "()V", "GetSearchRoutePOIAsynHandler")]
		public virtual unsafe void SearchRoutePOIAsyn ()
		{
			// Starts the search and returns at once with no result. A listener or PoiSearch
			// handler needs to be attached to observe the outcome through OnRoutePoiSearched.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("searchRoutePOIAsyn.()V", this, null);
		}

		static Delegate cb_setPoiSearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for managed overrides of SetPoiSearchListener, lazily creating and caching its
		/// delegate as the other handlers do.
		/// </summary>
		static Delegate GetSetPoiSearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_Handler ()
		{
			if (cb_setPoiSearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_ == null)
				cb_setPoiSearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoiSearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_);
			return cb_setPoiSearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_;
		}

		/// <summary>
		/// When Java calls a managed override, both the search object and the listener are wrapped
		/// without taking over their references, since JNI still owns them for the duration of the
		/// call.
		/// </summary>
		static void n_SetPoiSearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.IOnRoutePOISearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.IOnRoutePOISearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPoiSearchListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/method[@name='setPoiSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.routepoisearch.RoutePOISearch.OnRoutePOISearchListener']]"
		[Register ("setPoiSearchListener", "(Lcom/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener;)V", "GetSetPoiSearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_Handler")]
		public virtual unsafe void SetPoiSearchListener (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.IOnRoutePOISearchListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means a listener must derive from Java.Lang.Object,
				// or the cast throws InvalidCastException. Null is sent as a JNI null, which the
				// event's remove path uses to detach the listener.
				__args [0] = new JniArgumentValue (((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle));
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPoiSearchListener.(Lcom/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper alive until the Java call has received its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for managed overrides of SetQuery, built once and cached.
		/// </summary>
		static Delegate GetSetQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_Handler ()
		{
			if (cb_setQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_ == null)
				cb_setQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_);
			return cb_setQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_;
		}

		/// <summary>
		/// Wraps the incoming query without ownership and passes it to the managed override of
		/// SetQuery.
		/// </summary>
		static void n_SetQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetQuery (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch']/method[@name='setQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.routepoisearch.RoutePOISearchQuery']]"
		[Register ("setQuery", "(Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_Handler")]
		public virtual unsafe void SetQuery (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchQuery p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The query is already a Java.Lang.Object subtype, so its Handle is read without a
				// cast; null becomes a JNI null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setQuery.(Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the implementor weakly, so this field alone does not keep it alive. EventHelper
		/// reads it to reuse one implementor across subscriptions and clears it when the last
		/// handler leaves.
		/// </summary>
		WeakReference weak_implementor_SetPoiSearchListener;

		public event EventHandler<RoutePOISearchEventArgs> PoiSearch {
			add {
				// On subscribe, EventHelper reuses the implementor if the weak reference still
				// holds one; otherwise it builds one with the factory below and registers it
				// through SetPoiSearchListener. Either way, the new handler is then added to that
				// implementor's Handler.
				EventHelper.AddEventHandler<IOnRoutePOISearchListener, IOnRoutePOISearchListenerImplementor> (
						ref weak_implementor_SetPoiSearchListener,
						__CreateIOnRoutePOISearchListenerImplementor,
						SetPoiSearchListener,
						__h => __h.Handler += value);
			}
			// On unsubscribe, the handler is removed from the implementor. Once __IsEmpty reports
			// no handlers left, SetPoiSearchListener(null) detaches the Java listener.
			remove {
				EventHelper.RemoveEventHandler<IOnRoutePOISearchListener, IOnRoutePOISearchListenerImplementor>(
						ref weak_implementor_SetPoiSearchListener,
						IOnRoutePOISearchListenerImplementor.__IsEmpty,
						__v => SetPoiSearchListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this search object as the sender, so PoiSearch handlers receive it as their
		/// sender argument.
		/// </summary>
		IOnRoutePOISearchListenerImplementor __CreateIOnRoutePOISearchListenerImplementor ()
		{
			return new IOnRoutePOISearchListenerImplementor (this);
		}

		/// <summary>
		/// Carries the two callback arguments unchanged: P0 is the result object and P1 the int
		/// that came with it.
		/// </summary>
		public class RoutePOISearchEventArgs : global::System.EventArgs {
			public RoutePOISearchEventArgs (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult p0;
			public global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Registered under its own Java class name, so Java sees a concrete class implementing the
		/// listener interface; an instance of it is what PoiSearch hands to SetPoiSearchListener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/services/routepoisearch/RoutePOISearch_OnRoutePOISearchListenerImplementor")]
		internal sealed class IOnRoutePOISearchListenerImplementor : global::Java.Lang.Object, IOnRoutePOISearchListener {
			/// <summary>
			/// The object given to each handler as sender; on the PoiSearch path it is the owning
			/// search object.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java half with its no-argument constructor and takes over the returned
			/// local reference.
			/// </summary>
			public IOnRoutePOISearchListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/com/amap/api/services/routepoisearch/RoutePOISearch_OnRoutePOISearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor on the handle that the base constructor attached.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate holding the PoiSearch handlers; the event accessors change it and
			/// each callback reads it.
			/// </summary>
			public EventHandler<RoutePOISearch.RoutePOISearchEventArgs> Handler;
			public void OnRoutePoiSearched (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult p0, int p1)
			{
				// Copying to a local first means a handler removed on another thread between the
				// check and the call cannot cause a null dereference. With no handlers, the
				// callback is dropped silently.
				var __h = Handler;
				if (__h != null)
					__h (sender, new RoutePOISearch.RoutePOISearchEventArgs (p0, p1));
			}

			/// <summary>
			/// RemoveEventHandler calls this after a removal; true means the last handler is gone
			/// and the Java listener can be unset.
			/// </summary>
			internal static bool __IsEmpty (IOnRoutePOISearchListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The third Register argument names the invoker class, which the runtime uses to wrap a
		/// Java object that implements this interface but has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener", "", "Com.Amap.Api.Services.Routepoisearch.RoutePOISearch/IOnRoutePOISearchListenerInvoker")]
		public interface IOnRoutePOISearchListener : IJavaObject {
			[Register ("onRoutePoiSearched", "(Lcom/amap/api/services/routepoisearch/RoutePOISearchResult;I)V", "GetOnRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_IHandler:Com.Amap.Api.Services.Routepoisearch.RoutePOISearch/IOnRoutePOISearchListenerInvoker, Com.Amap.Api.Services")]
			void OnRoutePoiSearched (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult p0, int p1);
		}

		/// <summary>
		/// Wraps a Java-side listener so managed code can call it through
		/// IOnRoutePOISearchListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener", DoNotGenerateAcw=true)]
		internal unsafe class IOnRoutePOISearchListenerInvoker : global::Java.Lang.Object, IOnRoutePOISearchListener {

			/// <summary>
			/// Peer table for the Java interface itself; its class handle, java_class_ref, is what
			/// Validate checks instances against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener", typeof (IOnRoutePOISearchListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, the threshold here is the concrete class of the wrapped
			/// object, taken from the instance class_ref field below rather than from the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is taken in the
			/// constructor, released in Dispose, and used for the method ID lookup in
			/// OnRoutePoiSearched; inside the invoker it hides the outer static class_ref.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object for a Java handle, typed as the listener interface.
			/// </summary>
			public static IOnRoutePOISearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnRoutePOISearchListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate is evaluated as the base constructor's argument, so it runs before the
				// base constructor. A handle whose object does not implement the Java interface is
				// rejected before any wrapper owns it, and the message gives the object's actual
				// class name.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.routepoisearch.RoutePOISearch.OnRoutePOISearchListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and zeroes the field, so a repeated
				// Dispose skips the delete; the base call then runs the usual Java.Lang.Object
				// disposal.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnRoutePOISearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is not usable after this JNI
				// frame. It is therefore promoted to a global reference for later calls, and the
				// local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate used when Java calls onRoutePoiSearched on a managed implementation,
			/// such as the event implementor.
			/// </summary>
			static Delegate cb_onRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I;
#pragma warning disable 0169
			static Delegate GetOnRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_IHandler ()
			{
				if (cb_onRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I == null)
					cb_onRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I);
				return cb_onRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I;
			}

			/// <summary>
			/// Wraps both references without taking them over, then calls the managed
			/// implementation; p1 arrives as a plain int with no conversion.
			/// </summary>
			static void n_OnRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.IOnRoutePOISearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.IOnRoutePOISearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRoutePoiSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID, cached per invoker after the first call; zero means it has not been
			/// looked up yet.
			/// </summary>
			IntPtr id_onRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I;
			public void OnRoutePoiSearched (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult p0, int p1)
			{
				// The lookup runs only on the first call and uses the object's own class. A JNI
				// method ID stays valid while its class is loaded, and the global class_ref keeps
				// that class from being unloaded.
				if (id_onRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I == IntPtr.Zero)
					id_onRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I = JNIEnv.GetMethodID (class_ref, "onRoutePoiSearched", "(Lcom/amap/api/services/routepoisearch/RoutePOISearchResult;I)V");
				// JValue slots in signature order: the result as an object reference or JNI null,
				// then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				// Invokes the Java listener on the wrapped object with the cached ID; nothing is
				// returned.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRoutePoiSearched_Lcom_amap_api_services_routepoisearch_RoutePOISearchResult_I, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']"
		[global::Android.Runtime.Register ("com/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType", DoNotGenerateAcw=true)]
		public sealed class RoutePOISearchType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']/field[@name='TypeATM']"
			[Register ("TypeATM")]
			public static global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType TypeATM {
				// Reads the Java static field on every access and wraps the returned local
				// reference, taking ownership of it. The other constants below follow the same
				// pattern with their own field names.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType> (_members.StaticFields.GetObjectValue ("TypeATM.Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']/field[@name='TypeFillingStation']"
			[Register ("TypeFillingStation")]
			public static global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType TypeFillingStation {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType> (_members.StaticFields.GetObjectValue ("TypeFillingStation.Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']/field[@name='TypeGasStation']"
			[Register ("TypeGasStation")]
			public static global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType TypeGasStation {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType> (_members.StaticFields.GetObjectValue ("TypeGasStation.Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']/field[@name='TypeMaintenanceStation']"
			[Register ("TypeMaintenanceStation")]
			public static global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType TypeMaintenanceStation {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType> (_members.StaticFields.GetObjectValue ("TypeMaintenanceStation.Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']/field[@name='TypeServiceArea']"
			[Register ("TypeServiceArea")]
			public static global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType TypeServiceArea {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType> (_members.StaticFields.GetObjectValue ("TypeServiceArea.Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']/field[@name='TypeToilet']"
			[Register ("TypeToilet")]
			public static global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType TypeToilet {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType> (_members.StaticFields.GetObjectValue ("TypeToilet.Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Peer table for the nested Java enum class; the constant getters, ValueOf and Values
			/// all go through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType", typeof (RoutePOISearchType));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Internal, so only the runtime wraps existing Java enum constants; managed code
			/// cannot create new values.
			/// </summary>
			internal RoutePOISearchType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;", "")]
			public static unsafe global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType ValueOf (string p0)
			{
				// Converts the managed string to a new Java string local reference, which this
				// method owns and must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's Enum.valueOf accepts only an exact constant name; a name that matches
					// none makes the Java call throw, and the finally block below still runs.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string whether the lookup succeeded or threw, so repeated
					// calls do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.routepoisearch']/class[@name='RoutePOISearch.RoutePOISearchType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;", "")]
			public static unsafe global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType[] Values ()
			{
				// Static call with no arguments; Java's values returns a new array of the
				// constants in their declared order on each call.
				IntPtr __retval = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/amap/api/services/routepoisearch/RoutePOISearch$RoutePOISearchType;", null).Handle;
				// GetArray copies the Java array into a managed array of wrappers and takes
				// ownership of the local array reference.
				return (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType[]) JNIEnv.GetArray (__retval, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.RoutePOISearchType));
			}
		}
	}
}
