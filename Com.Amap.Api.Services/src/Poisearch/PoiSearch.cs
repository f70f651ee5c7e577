/*
 * Lets managed code create and drive a Java point-of-interest search object, build its Query and
 * SearchBound arguments, and receive its results, all across JNI. Each managed member forwards to
 * a Java method by a name-and-signature key through a static JniPeerMembers table kept per class.
 * Each n_ method is the reverse path: Java reaches it through a delegate that a Get...Handler
 * method builds once and stores in a static cb_ field. Results come back either directly, from
 * SearchPOI, SearchPOIId and GetQuery, or later through the listener callbacks, which the
 * PoiItemSearched and PoiSearched events receive through one shared
 * IOnPoiSearchListenerImplementor. Query and SearchBound are nested wrappers with the same
 * plumbing, each with its own peer members and its own delegate cache.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Poisearch {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch", DoNotGenerateAcw=true)]
	public class PoiSearch : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/field[@name='CHINESE']"
		[global::Android.Runtime.Register ("CHINESE")]
		public const string Chinese = "zh-CN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/field[@name='ENGLISH']"
		[global::Android.Runtime.Register ("ENGLISH")]
		public const string English = "en";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/field[@name='EXTENSIONS_ALL']"
		[global::Android.Runtime.Register ("EXTENSIONS_ALL")]
		public const string ExtensionsAll = "all";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/field[@name='EXTENSIONS_BASE']"
		[global::Android.Runtime.Register ("EXTENSIONS_BASE")]
		public const string ExtensionsBase = "base";

		/// <summary>
		/// Resolves the Java class handle through the shared _members table on each read. The new
		/// modifier hides an inherited member of the same name, so code in this class gets the
		/// PoiSearch class and not a base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's peer members. Every Invoke call below resolves its Java
		/// method through this table by its __id key, so a wrong table would send calls to the
		/// wrong Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same class handle as class_ref. Together with ThresholdType, it tells the
		/// runtime which Java class and which managed type this binding layer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(PoiSearch) as recorded in _members rather than GetType(), so a managed
		/// subclass still reports the bound type here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is made for a Java object that already exists. transfer
		/// tells the base class whether to take over javaReference or to leave the caller's
		/// reference in place.
		/// </summary>
		protected PoiSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/constructor[@name='PoiSearch' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.amap.api.services.poisearch.PoiSearch.Query']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", "")]
		public unsafe PoiSearch (global::Android.Content.Context p0, global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and this managed peer
			// is only being attached to it. Creating a second Java instance here would orphan that
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two argument slots on the stack, in the order of the Java constructor signature:
				// the context first, then the query. Stack memory needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context becomes a Java null. Otherwise the cast to Java.Lang.Object must
				// succeed, so the context has to be a Java-backed object, and only its handle is
				// copied into the slot.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// GetType() is passed rather than typeof(PoiSearch) so that a managed subclass
				// gets its matching generated Java subclass created, not the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance. The Java constructor can
				// call back into virtual methods, and those callbacks need this peer already
				// registered.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same arguments. The runtime decides whether the
				// Java constructor body runs here or already ran inside StartCreateInstance, so
				// both calls are needed, in this order.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call returns. Without this a
				// finalizer could release their Java references while the constructor is still
				// reading them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and kept in a static field. The JVM keeps calling
		/// through the native pointer made from it, so it must stay reachable for the life of the
		/// process.
		/// </summary>
		static Delegate GetGetBoundHandler ()
		{
			// cb_getBound is null only until the first request. Later requests return the stored
			// delegate, which CreateDelegate built around n_GetBound for calls that arrive from
			// Java.
			if (cb_getBound == null)
				cb_getBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBound);
			return cb_getBound;
		}

		/// <summary>
		/// Called from Java when a Java subclass or caller invokes getBound on a managed override.
		/// DoNotTransfer is used because the JVM owns the incoming references for the duration of
		/// the call.
		/// </summary>
		static IntPtr n_GetBound (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer registered for native__this, so the Bound getter that runs
			// next is the override in the managed subclass that Java called into.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference, which the JVM frees when this
			// native frame returns.
			return JNIEnv.ToLocalJniHandle (__this.Bound);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-store as GetGetBoundHandler, but for the setter. The Register
		/// attribute on Bound's set accessor names this method, which is how the runtime finds it.
		/// </summary>
		static Delegate GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler ()
		{
			if (cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ == null)
				cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_);
			return cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_;
		}

		/// <summary>
		/// Java's setBound lands here when the object is a managed subclass. Both the receiver and
		/// the bound argument are turned into managed objects before the property setter runs.
		/// </summary>
		static void n_SetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming bound reference stays owned by the caller. A zero handle becomes a null
			// SearchBound, which is passed on to the setter unchanged.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Bound = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='getBound' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound {
			// Ties the getter to Java getBound and names GetGetBoundHandler as the factory used
			// when a subclass overrides this getter and Java has to call back into it.
			[global::Android.Runtime.Register ("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetGetBoundHandler")]
			get {
				// The key joins the Java method name and its JNI signature with a dot. The peer
				// members find the method by it, so both halves must match the Java declaration
				// exactly.
				const string __id = "getBound.()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;";
				// No arguments are passed, so the argument pointer is null. The object result
				// comes back as a JNI local reference inside __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, so it must
				// not be deleted again here.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Matches Java setBound. The handler name lets a managed override of this setter
			// receive calls that start on the Java side.
			[global::Android.Runtime.Register ("setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V", "GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler")]
			set {
				const string __id = "setBound.(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null bound is passed to Java as a null reference. The wrapper itself is
					// never passed, only its handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call finishes, so its handle stays
					// valid while Java reads it.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Marked Obsolete like the Language property it serves, so the deprecation warning also
		/// appears if this handler is referenced directly.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLanguage);
			return cb_getLanguage;
		}

		[global::System.Obsolete]
		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed peer for the Java receiver. The deprecated Language getter then
			// runs, including any managed override of it.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Java string is a new local reference that the JVM takes over when the
			// callback returns.
			return JNIEnv.NewString (__this.Language);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetLanguage_Ljava_lang_String_Handler ()
		{
			// Built on first request and then reused, like the other handler getters, for Java
			// calls to setLanguage.
			if (cb_setLanguage_Ljava_lang_String_ == null)
				cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLanguage_Ljava_lang_String_);
			return cb_setLanguage_Ljava_lang_String_;
		}

		[global::System.Obsolete]
		static void n_SetLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the argument
			// reference with the JVM, and a zero handle gives null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a subclass override of the setter sees the
			// value that Java passed.
			__this.Language = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='getLanguage' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe string Language {
			// Bound to Java getLanguage. Because the property is Obsolete, every managed read of
			// it produces a compile-time warning.
			[global::Android.Runtime.Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				const string __id = "getLanguage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters and, because of TransferLocalRef, deletes the
				// returned local reference. A Java null comes back as a managed null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLanguage.(Ljava/lang/String;)V";
				// NewString makes a JNI local reference. It is deleted in the finally block even
				// if the Java call throws, because the local reference table is limited.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// native_value is zero when value is null, so Java receives a null String and
					// not an empty one.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always runs, so repeated setter calls in a long-lived thread do not fill the
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getQuery, used only when a managed subclass overrides GetQuery. The
		/// delegate is created once and kept in cb_getQuery.
		/// </summary>
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}

		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed GetQuery, so a subclass override decides the result, and hands
			// Java a fresh local reference to that Query. A null result gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.GetQuery ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='getQuery' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetGetQueryHandler")]
		public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query GetQuery ()
		{
			const string __id = "getQuery.()Lcom/amap/api/services/poisearch/PoiSearch$Query;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Query. If that Java object already has a managed peer, GetObject
			// returns the existing peer and does not create a second wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler factory for searchPOI. It is consulted only when a managed subclass overrides
		/// SearchPOI.
		/// </summary>
		static Delegate GetSearchPOIHandler ()
		{
			if (cb_searchPOI == null)
				cb_searchPOI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SearchPOI);
			return cb_searchPOI;
		}

		static IntPtr n_SearchPOI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed SearchPOI on the Java thread that called in, then returns its
			// PoiResult to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SearchPOI ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='searchPOI' and count(parameter)=0]"
		[global::Android.Runtime.Register ("searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;", "GetSearchPOIHandler")]
		public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiResult SearchPOI ()
		{
			const string __id = "searchPOI.()Lcom/amap/api/services/poisearch/PoiResult;";
			// Blocks the calling thread until the Java searchPOI call returns. A Java exception
			// thrown there comes back to the caller as a managed exception.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The PoiResult wrapper takes over the returned local reference. A null result from
			// Java becomes null here.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Built once. The delegate is an Action with no return value because searchPOIAsyn returns
		/// void.
		/// </summary>
		static Delegate GetSearchPOIAsynHandler ()
		{
			if (cb_searchPOIAsyn == null)
				cb_searchPOIAsyn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SearchPOIAsyn);
			return cb_searchPOIAsyn;
		}

		static void n_SearchPOIAsyn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SearchPOIAsyn, so an override also sees asynchronous
			// searches that were started from Java.
			__this.SearchPOIAsyn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='searchPOIAsyn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("searchPOIAsyn", "()V", "GetSearchPOIAsynHandler")]
		public virtual unsafe void SearchPOIAsyn ()
		{
			const string __id = "searchPOIAsyn.()V";
			// Returns once the Java call returns. Results come only through the listener set by
			// SetOnPoiSearchListener or through the PoiItemSearched and PoiSearched events, so a
			// listener should be attached before this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler factory for searchPOIId. Its Func takes the JNI environment, the receiver and
		/// the id string handle, and returns an object handle.
		/// </summary>
		static Delegate GetSearchPOIId_Ljava_lang_String_Handler ()
		{
			if (cb_searchPOIId_Ljava_lang_String_ == null)
				cb_searchPOIId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SearchPOIId_Ljava_lang_String_);
			return cb_searchPOIId_Ljava_lang_String_;
		}

		static IntPtr n_SearchPOIId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java id string before the managed call. The argument reference stays with
			// the JVM.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the PoiItem produced by the managed SearchPOIId to Java as a new local
			// reference, or zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.SearchPOIId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='searchPOIId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("searchPOIId", "(Ljava/lang/String;)Lcom/amap/api/services/core/PoiItem;", "GetSearchPOIId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Core.PoiItem SearchPOIId (string p0)
		{
			// Key for searchPOIId, which takes a String id and returns a PoiItem.
			const string __id = "searchPOIId.(Ljava/lang/String;)Lcom/amap/api/services/core/PoiItem;";
			// The id string becomes a local reference owned by this method and is released in the
			// finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Blocks until Java returns. The id string's local reference is still live at this
				// point and is freed only after this call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned PoiItem wrapper owns the local reference it was given.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.PoiItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the searchPOIIdAsyn callback delegate. It follows the same build-once
		/// pattern as the other factories.
		/// </summary>
		static Delegate GetSearchPOIIdAsyn_Ljava_lang_String_Handler ()
		{
			if (cb_searchPOIIdAsyn_Ljava_lang_String_ == null)
				cb_searchPOIIdAsyn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SearchPOIIdAsyn_Ljava_lang_String_);
			return cb_searchPOIIdAsyn_Ljava_lang_String_;
		}

		static void n_SearchPOIIdAsyn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SearchPOIIdAsyn with the copied id. Like the other asynchronous
			// path, it returns nothing to Java.
			__this.SearchPOIIdAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='searchPOIIdAsyn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("searchPOIIdAsyn", "(Ljava/lang/String;)V", "GetSearchPOIIdAsyn_Ljava_lang_String_Handler")]
		public virtual unsafe void SearchPOIIdAsyn (string p0)
		{
			// Key for searchPOIIdAsyn: one String argument and no result.
			const string __id = "searchPOIIdAsyn.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Results arrive through the listener, as with SearchPOIAsyn. Only the id string's
				// local reference is freed here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the setOnPoiSearchListener callback, used when a managed subclass overrides
		/// SetOnPoiSearchListener.
		/// </summary>
		static Delegate GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler ()
		{
			if (cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ == null)
				cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_);
			return cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_;
		}

		static void n_SetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Register attribute on IOnPoiSearchListener names IOnPoiSearchListenerInvoker, so
			// a listener written purely in Java is wrapped by that invoker. A listener that
			// already has a managed peer is returned as that peer.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetOnPoiSearchListener, so an override receives the listener that
			// Java passed.
			__this.SetOnPoiSearchListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='setOnPoiSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.OnPoiSearchListener']]"
		[global::Android.Runtime.Register ("setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V", "GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler")]
		public virtual unsafe void SetOnPoiSearchListener (global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0)
		{
			const string __id = "setOnPoiSearchListener.(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object assumes every listener passed in is a Java-backed
				// object. That holds for the implementor and for the invoker wrappers.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing zero here clears the Java listener. The event remove accessors rely on
				// this through SetOnPoiSearchListener(null).
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the setQuery reverse call, stored in
		/// cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ after the first request.
		/// </summary>
		static Delegate GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler ()
		{
			if (cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == null)
				cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_);
			return cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
		}

		static void n_SetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle becomes a null Query, which is forwarded to the managed SetQuery.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetQuery (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='setQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.Query']]"
		[global::Android.Runtime.Register ("setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", "GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler")]
		public virtual unsafe void SetQuery (global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0)
		{
			const string __id = "setQuery.(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Replaces the query used by later searches. A null query is passed to Java as a
				// null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the call above returns, so its handle stays valid while
				// Java reads it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Event data for OnPoiItemSearched. P0 and P1 are the two callback arguments, passed
		/// through unchanged.
		/// </summary>
		public class PoiItemSearchedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores both callback arguments unchanged. Nothing is copied or checked, so P0 is
			/// null whenever Java passed null.
			/// </summary>
			public PoiItemSearchedEventArgs (global::Com.Amap.Api.Services.Core.PoiItem p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Core.PoiItem p0;
			public global::Com.Amap.Api.Services.Core.PoiItem P0 {
				get { return p0; }
			}

			/// <summary>
			/// Holds the int from the Java callback as it was passed. Its meaning is not
			/// interpreted anywhere in this class.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Event data for OnPoiSearched. P0 is the result and P1 is the int argument from Java,
		/// both passed through unchanged.
		/// </summary>
		public class PoiSearchedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores the result and the int exactly as the listener received them. No validation
			/// takes place.
			/// </summary>
			public PoiSearchedEventArgs (global::Com.Amap.Api.Services.Poisearch.PoiResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Poisearch.PoiResult p0;
			public global::Com.Amap.Api.Services.Poisearch.PoiResult P0 {
				get { return p0; }
			}

			int p1;
			/// <summary>
			/// Returns the int argument of onPoiSearched unchanged.
			/// </summary>
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Event form of the listener's onPoiItemSearched callback. Handlers receive
		/// PoiItemSearchedEventArgs built from the two Java arguments.
		/// </summary>
		public event global::System.EventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiItemSearchedEventArgs> PoiItemSearched {
			add {
				// Both events share the one listener implementor held through
				// weak_implementor_SetOnPoiSearchListener. The first subscription to either event
				// creates it and passes it to SetOnPoiSearchListener, and later subscriptions only
				// add to its handler fields.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor>(
						ref weak_implementor_SetOnPoiSearchListener,
						__CreateIOnPoiSearchListenerImplementor,
						SetOnPoiSearchListener,
						__h => __h.OnPoiItemSearchedHandler += value);
			}
			remove {
				// The Java listener is cleared with SetOnPoiSearchListener(null) only once
				// __IsEmpty reports that both handler fields are null. Removing a PoiItemSearched
				// handler therefore leaves PoiSearched subscribers attached.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor>(
						ref weak_implementor_SetOnPoiSearchListener,
						global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor.__IsEmpty,
						__v => SetOnPoiSearchListener (null),
						__h => __h.OnPoiItemSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Event form of onPoiSearched. It shares the implementor and the Java listener
		/// registration with PoiItemSearched.
		/// </summary>
		public event global::System.EventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiSearchedEventArgs> PoiSearched {
			add {
				// Example: subscribe to PoiItemSearched, then to PoiSearched. The first add
				// creates the implementor and calls SetOnPoiSearchListener once, and this second
				// add only fills OnPoiSearchedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor>(
						ref weak_implementor_SetOnPoiSearchListener,
						__CreateIOnPoiSearchListenerImplementor,
						SetOnPoiSearchListener,
						__h => __h.OnPoiSearchedHandler += value);
			}
			remove {
				// Example: with one handler on each event, removing both in turn calls
				// SetOnPoiSearchListener(null) only on the second removal, the first time
				// __IsEmpty returns true.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor>(
						ref weak_implementor_SetOnPoiSearchListener,
						global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor.__IsEmpty,
						__v => SetOnPoiSearchListener (null),
						__h => __h.OnPoiSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Passing this as sender makes the events report the PoiSearch that raised them, not the
		/// Java listener object.
		/// </summary>
		global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor __CreateIOnPoiSearchListenerImplementor ()
		{
			return new global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface but has no managed peer, so
		/// managed code can call its two methods through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener", DoNotGenerateAcw=true)]
		internal class IOnPoiSearchListenerInvoker : global::Java.Lang.Object, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener {
			/// <summary>
			/// Per-instance global reference to the wrapped object's own class. It backs the method
			/// id lookups and ThresholdClass and stays valid until Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static helper that returns the registered managed peer for handle, or a wrapper for
			/// it. The new modifier hides the inherited GetObject of the same name.
			/// </summary>
			public static new IOnPoiSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the listener interface throws InvalidCastException here and is never
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// java_class_ref is the listener interface, so any Java class that implements it
				// passes, whatever its concrete type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.poisearch.PoiSearch.OnPoiSearchListener"));
				// Returned unchanged so it can feed straight into the base constructor call.
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor and zeroes the field,
			/// so a second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The field is zero after an earlier Dispose, and in that case the delete is
				// skipped.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal runs only after the class reference has been released.
				base.Dispose (disposing);
			}

			public IOnPoiSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Holds a global reference to the object's actual runtime class, so method ids
				// resolve against the real implementation. The local reference is freed at once
				// because only the global one is kept.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for onPoiItemSearched. The interface's Register attribute
			/// names the getter below, together with this class and its assembly, as the place to
			/// get it.
			/// </summary>
			static Delegate cb_onPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I;
#pragma warning disable 0169
			static Delegate GetOnPoiItemSearched_Lcom_amap_api_services_core_PoiItem_IHandler ()
			{
				// Null only until the first request. The delegate then wraps
				// n_OnPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I for calls from Java.
				if (cb_onPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I == null)
					cb_onPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I);
				return cb_onPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I;
			}

			static void n_OnPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// native__this is the Java object whose onPoiItemSearched was called. For an
				// implementor created by the events, GetObject yields that implementor, whose
				// method then raises PoiItemSearched.
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The item reference belongs to the caller, and a zero handle gives a null
				// PoiItem. p1 is already a plain int and needs no conversion.
				global::Com.Amap.Api.Services.Core.PoiItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.PoiItem> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPoiItemSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method id, zero until the first call. It is resolved from class_ref,
			/// the wrapped object's own class.
			/// </summary>
			IntPtr id_onPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I;
			public unsafe void OnPoiItemSearched (global::Com.Amap.Api.Services.Core.PoiItem p0, int p1)
			{
				// The method id is looked up on first use and cached per invoker instance. It
				// comes from class_ref, which is only valid until Dispose.
				if (id_onPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I == IntPtr.Zero)
					id_onPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I = JNIEnv.GetMethodID (class_ref, "onPoiItemSearched", "(Lcom/amap/api/services/core/PoiItem;I)V");
				// Two JValue slots in signature order: the item handle, or zero for null, followed
				// by the int, matching (PoiItem, int).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				// CallVoidMethod dispatches on Handle, so the wrapped Java object's own
				// onPoiItemSearched runs.
				JNIEnv.CallVoidMethod (Handle, id_onPoiItemSearched_Lcom_amap_api_services_core_PoiItem_I, __args);
			}

			/// <summary>
			/// Cached callback delegate for onPoiSearched. It is filled on first request, like the
			/// one above.
			/// </summary>
			static Delegate cb_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I;
#pragma warning disable 0169
			static Delegate GetOnPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_IHandler ()
			{
				if (cb_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I == null)
					cb_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I);
				return cb_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I;
			}

			static void n_OnPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same route as the item callback. The receiver becomes its managed listener, and
				// the PoiResult reference is wrapped without taking ownership.
				global::Com.Amap.Api.Services.Poisearch.PoiResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPoiSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method id for onPoiSearched. It is looked up lazily from class_ref on
			/// the first call.
			/// </summary>
			IntPtr id_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I;
			public unsafe void OnPoiSearched (global::Com.Amap.Api.Services.Poisearch.PoiResult p0, int p1)
			{
				if (id_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I == IntPtr.Zero)
					id_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I = JNIEnv.GetMethodID (class_ref, "onPoiSearched", "(Lcom/amap/api/services/poisearch/PoiResult;I)V");
				// Arguments in signature order: the result handle, or zero for null, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I, __args);
			}

			/// <summary>
			/// Peer members for the listener interface itself. They supply java_class_ref for
			/// Validate and the managed type for ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener", typeof (IOnPoiSearchListenerInvoker));
			/// <summary>
			/// Static class handle of the interface. It is distinct from the per-instance class_ref
			/// field, which holds the concrete class.
			/// </summary>
			static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// Uses the runtime class of the wrapped object, unlike the generated classes above,
			/// which use their declared Java class.
			/// </summary>
			protected override IntPtr ThresholdClass => class_ref;

			/// <summary>
			/// Returns typeof(IOnPoiSearchListenerInvoker), as recorded in _members.
			/// </summary>
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/interface[@name='PoiSearch.OnPoiSearchListener']"
		[Register ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener", "", "Com.Amap.Api.Services.Poisearch.PoiSearch/IOnPoiSearchListenerInvoker")]
		public interface IOnPoiSearchListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/interface[@name='PoiSearch.OnPoiSearchListener']/method[@name='onPoiItemSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.core.PoiItem'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onPoiItemSearched", "(Lcom/amap/api/services/core/PoiItem;I)V", "GetOnPoiItemSearched_Lcom_amap_api_services_core_PoiItem_IHandler:Com.Amap.Api.Services.Poisearch.PoiSearch/IOnPoiSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnPoiItemSearched (global::Com.Amap.Api.Services.Core.PoiItem p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/interface[@name='PoiSearch.OnPoiSearchListener']/method[@name='onPoiSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.poisearch.PoiResult'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onPoiSearched", "(Lcom/amap/api/services/poisearch/PoiResult;I)V", "GetOnPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_IHandler:Com.Amap.Api.Services.Poisearch.PoiSearch/IOnPoiSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnPoiSearched (global::Com.Amap.Api.Services.Poisearch.PoiResult p0, int p1);
		}

		/// <summary>
		/// Names the Java class paired with this managed type. Java calls to that class's listener
		/// methods are routed into OnPoiItemSearched and OnPoiSearched below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/services/poisearch/PoiSearch_OnPoiSearchListenerImplementor")]
		internal sealed class IOnPoiSearchListenerImplementor : global::Java.Lang.Object, IOnPoiSearchListener {
			/// <summary>
			/// What handlers receive as sender. It is assigned once, after the Java object exists,
			/// and is not changed afterwards.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java half of this implementor is created first, through the no-argument
			/// constructor of the generated class. Sender is stored only after FinishCreateInstance
			/// returns.
			/// </summary>
			public IOnPoiSearchListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/poisearch/PoiSearch_OnPoiSearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The base constructor has already taken the local reference from
				// StartCreateInstance, so Handle is valid here and the Java no-argument
				// constructor can be completed on it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Runs when Java calls onPoiItemSearched on this listener. With no handler attached,
			/// the arguments are dropped and nothing else happens.
			/// </summary>
			public void OnPoiItemSearched (global::Com.Amap.Api.Services.Core.PoiItem p0, int p1)
			{
				// The handler is copied to a local before the null test, so a concurrent
				// unsubscribe cannot null the field between the check and the call.
				var __h = OnPoiItemSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiItemSearchedEventArgs (p0, p1));
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Runs when Java calls onPoiSearched. PoiSearchedEventArgs is built only when a
			/// handler is attached.
			/// </summary>
			public void OnPoiSearched (global::Com.Amap.Api.Services.Poisearch.PoiResult p0, int p1)
			{
				// Copied to a local for the same reason as in OnPoiItemSearched: the field can
				// change between the test and the invocation.
				var __h = OnPoiSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiSearchedEventArgs (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// Public fields rather than events, so PoiSearch's event accessors can combine and
			/// remove delegates directly with += and -=.
			/// </summary>
			public EventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiItemSearchedEventArgs> OnPoiItemSearchedHandler;
			/// <summary>
			/// Null while no PoiSearched handler is attached. __IsEmpty reads it together with the
			/// field above.
			/// </summary>
			public EventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiSearchedEventArgs> OnPoiSearchedHandler;

			/// <summary>
			/// Used by the event remove accessors to decide when the Java listener can be detached.
			/// It must check every handler field, or one event could unhook the other.
			/// </summary>
			internal static bool __IsEmpty (IOnPoiSearchListenerImplementor value)
			{
				// Example: one PoiSearched handler and none for PoiItemSearched gives false, so
				// the Java listener stays registered.
				return (value.OnPoiItemSearchedHandler == null && value.OnPoiSearchedHandler == null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']"
		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$Query", DoNotGenerateAcw=true)]
		public class Query : global::Java.Lang.Object, global::Java.Lang.ICloneable {
			/// <summary>
			/// Query has its own peer members and its own static delegate cache. Its cb_ fields are
			/// separate from the outer class's, even where the names match.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/poisearch/PoiSearch$Query", typeof (Query));

			/// <summary>
			/// Class handle for PoiSearch$Query, read from Query's own _members and not from the
			/// outer class's table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points method lookups for Query at Query's peer members, so each __id below resolves
			/// against PoiSearch$Query.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof(Query) from _members rather than GetType(), so subclasses report the
			/// bound type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for an existing Java Query, such as one returned by GetQuery or
			/// Clone.
			/// </summary>
			protected Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/constructor[@name='PoiSearch.Query' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Query (string p0, string p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A set handle means the Java object already exists and this peer is only being
				// attached, so no second Query is constructed.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings are converted before the try block, and both local references are
				// deleted in finally after the constructor call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// A null p1 gives a zero handle, so Java receives null for that parameter, just as
				// it does for a null p0.
				IntPtr native_p1 = JNIEnv.NewString (p1);

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// As in PoiSearch, GetType() lets a managed subclass create its matching Java
					// subclass.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs whether construction succeeded or threw, so the two string references
					// do not outlive the constructor.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/constructor[@name='PoiSearch.Query' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Query (string p0, string p1, string p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same pattern as the two-argument constructor, with a third string. All three
				// local references are freed together.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// p2 is the third constructor string. Like the other two, it becomes a local
				// reference, or zero when it is null.
				IntPtr native_p2 = JNIEnv.NewString (p2);

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// Selects the three-String constructor by its signature. The runtime matches
					// the string exactly, so this cannot resolve to the two-String constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getBuilding. It stores the delegate in Query's own
			/// cb_getBuilding.
			/// </summary>
			static Delegate GetGetBuildingHandler ()
			{
				if (cb_getBuilding == null)
					cb_getBuilding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBuilding);
				return cb_getBuilding;
			}

			static IntPtr n_GetBuilding (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new local Java string to the Java caller, or zero when Building is
				// null.
				return JNIEnv.NewString (__this.Building);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for the setBuilding reverse call.
			/// </summary>
			static Delegate GetSetBuilding_Ljava_lang_String_Handler ()
			{
				if (cb_setBuilding_Ljava_lang_String_ == null)
					cb_setBuilding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBuilding_Ljava_lang_String_);
				return cb_setBuilding_Ljava_lang_String_;
			}

			static void n_SetBuilding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java argument into a managed string without taking over its
				// reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Building = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getBuilding' and count(parameter)=0]"
			public virtual unsafe string Building {
				[Register ("getBuilding", "()Ljava/lang/String;", "GetGetBuildingHandler")]
				get {
					const string __id = "getBuilding.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the returned Java string and deletes the local reference. A
					// Java null maps to null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setBuilding", "(Ljava/lang/String;)V", "GetSetBuilding_Ljava_lang_String_Handler")]
				set {
					const string __id = "setBuilding.(Ljava/lang/String;)V";
					// native_value is zero for a null value, so Java receives null.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Freed even when the Java call throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getCategory. Category has no setter, so there is no matching set
			/// handler.
			/// </summary>
			static Delegate GetGetCategoryHandler ()
			{
				if (cb_getCategory == null)
					cb_getCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategory);
				return cb_getCategory;
			}

			static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Category);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getCategory' and count(parameter)=0]"
			public virtual unsafe string Category {
				// Read-only here because no setter is bound, so Category can only be read through
				// this property.
				[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
				get {
					const string __id = "getCategory.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// City is read-only too. This factory serves only the getter's reverse calls.
			/// </summary>
			static Delegate GetGetCityHandler ()
			{
				if (cb_getCity == null)
					cb_getCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCity);
				return cb_getCity;
			}

			static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.City);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getCity' and count(parameter)=0]"
			public virtual unsafe string City {
				[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
				get {
					const string __id = "getCity.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getCityLimit. The Func returns bool because the Java method
			/// returns boolean.
			/// </summary>
			static Delegate GetGetCityLimitHandler ()
			{
				if (cb_getCityLimit == null)
					cb_getCityLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCityLimit);
				return cb_getCityLimit;
			}

			static bool n_GetCityLimit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CityLimit;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Factory for setCityLimit. Its Action takes the bool argument directly, with no
			/// handle to convert.
			/// </summary>
			static Delegate GetSetCityLimit_ZHandler ()
			{
				if (cb_setCityLimit_Z == null)
					cb_setCityLimit_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCityLimit_Z);
				return cb_setCityLimit_Z;
			}

			static void n_SetCityLimit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CityLimit = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getCityLimit' and count(parameter)=0]"
			public virtual unsafe bool CityLimit {
				[Register ("getCityLimit", "()Z", "GetGetCityLimitHandler")]
				get {
					const string __id = "getCityLimit.()Z";
					// Booleans go through JNI as values, so nothing here needs freeing or keeping
					// alive.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
				// Bound to Java setCityLimit. The (Z)V signature means one boolean and no result.
				[Register ("setCityLimit", "(Z)V", "GetSetCityLimit_ZHandler")]
				set {
					const string __id = "setCityLimit.(Z)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes straight into the argument slot. No conversion, freeing or
					// KeepAlive is needed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for isDistanceSort. The managed property it serves is named
			/// DistanceSort.
			/// </summary>
			static Delegate GetIsDistanceSortHandler ()
			{
				if (cb_isDistanceSort == null)
					cb_isDistanceSort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDistanceSort);
				return cb_isDistanceSort;
			}

			static bool n_IsDistanceSort (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DistanceSort;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetDistanceSort_ZHandler ()
			{
				if (cb_setDistanceSort_Z == null)
					cb_setDistanceSort_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDistanceSort_Z);
				return cb_setDistanceSort_Z;
			}

			static void n_SetDistanceSort_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DistanceSort = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='isDistanceSort' and count(parameter)=0]"
			public virtual unsafe bool DistanceSort {
				// Keeps the Java name isDistanceSort while the managed property drops the prefix.
				// The setter below maps to setDistanceSort.
				[Register ("isDistanceSort", "()Z", "GetIsDistanceSortHandler")]
				get {
					const string __id = "isDistanceSort.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
				[Register ("setDistanceSort", "(Z)V", "GetSetDistanceSort_ZHandler")]
				set {
					const string __id = "setDistanceSort.(Z)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getExtensions.
			/// </summary>
			static Delegate GetGetExtensionsHandler ()
			{
				if (cb_getExtensions == null)
					cb_getExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensions);
				return cb_getExtensions;
			}

			static IntPtr n_GetExtensions (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Gives Java a new local string for the Extensions value, or zero when the value
				// is null.
				return JNIEnv.NewString (__this.Extensions);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetExtensions_Ljava_lang_String_Handler ()
			{
				if (cb_setExtensions_Ljava_lang_String_ == null)
					cb_setExtensions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtensions_Ljava_lang_String_);
				return cb_setExtensions_Ljava_lang_String_;
			}

			static void n_SetExtensions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Extensions = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getExtensions' and count(parameter)=0]"
			public virtual unsafe string Extensions {
				[Register ("getExtensions", "()Ljava/lang/String;", "GetGetExtensionsHandler")]
				get {
					const string __id = "getExtensions.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setExtensions", "(Ljava/lang/String;)V", "GetSetExtensions_Ljava_lang_String_Handler")]
				set {
					const string __id = "setExtensions.(Ljava/lang/String;)V";
					// A null value becomes a zero handle. Any string is passed as given, and
					// nothing here compares it with the outer ExtensionsAll or ExtensionsBase
					// constants.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for isRequireSubPois. Only a getter handler exists for this name.
			/// </summary>
			static Delegate GetIsRequireSubPoisHandler ()
			{
				if (cb_isRequireSubPois == null)
					cb_isRequireSubPois = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequireSubPois);
				return cb_isRequireSubPois;
			}

			static bool n_IsRequireSubPois (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Unlike DistanceSort, the property keeps its Is prefix, so Java isRequireSubPois
				// maps to IsRequireSubPois.
				return __this.IsRequireSubPois;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='isRequireSubPois' and count(parameter)=0]"
			public virtual unsafe bool IsRequireSubPois {
				// Read-only here. The value is set through RequireSubPois(bool), not through a
				// property setter.
				[Register ("isRequireSubPois", "()Z", "GetIsRequireSubPoisHandler")]
				get {
					const string __id = "isRequireSubPois.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getLocation.
			/// </summary>
			static Delegate GetGetLocationHandler ()
			{
				if (cb_getLocation == null)
					cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
				return cb_getLocation;
			}

			static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed Location as a new local reference, or zero for null.
				return JNIEnv.ToLocalJniHandle (__this.Location);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetLocation_Lcom_amap_api_services_core_LatLonPoint_Handler ()
			{
				if (cb_setLocation_Lcom_amap_api_services_core_LatLonPoint_ == null)
					cb_setLocation_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocation_Lcom_amap_api_services_core_LatLonPoint_);
				return cb_setLocation_Lcom_amap_api_services_core_LatLonPoint_;
			}

			/// <summary>
			/// Java's setLocation lands here for managed overrides. The point argument is wrapped
			/// without taking ownership.
			/// </summary>
			static void n_SetLocation_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Location = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getLocation' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint Location {
				[Register ("getLocation", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetLocationHandler")]
				get {
					const string __id = "getLocation.()Lcom/amap/api/services/core/LatLonPoint;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The LatLonPoint wrapper takes over the returned local reference. If that
					// Java object already has a managed peer, GetObject returns the existing peer.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setLocation", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetLocation_Lcom_amap_api_services_core_LatLonPoint_Handler")]
				set {
					const string __id = "setLocation.(Lcom/amap/api/services/core/LatLonPoint;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The point's handle is passed directly, and KeepAlive below keeps the
						// wrapper from being finalized mid-call.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						GC.KeepAlive (value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getPageNum. The Func returns int, matching the Java int result.
			/// </summary>
			static Delegate GetGetPageNumHandler ()
			{
				if (cb_getPageNum == null)
					cb_getPageNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageNum);
				return cb_getPageNum;
			}

			static int n_GetPageNum (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PageNum;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetPageNum_IHandler ()
			{
				if (cb_setPageNum_I == null)
					cb_setPageNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageNum_I);
				return cb_setPageNum_I;
			}

			/// <summary>
			/// p0 is the Java int as it was passed. It is forwarded to the setter with no range
			/// check.
			/// </summary>
			static void n_SetPageNum_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PageNum = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getPageNum' and count(parameter)=0]"
			public virtual unsafe int PageNum {
				[Register ("getPageNum", "()I", "GetGetPageNumHandler")]
				get {
					const string __id = "getPageNum.()I";
					// Returns the Java int as is. The binding adds no range check on page number
					// or page size.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				[Register ("setPageNum", "(I)V", "GetSetPageNum_IHandler")]
				set {
					const string __id = "setPageNum.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is copied into the argument slot, so any value, including zero or a
					// negative number, reaches Java unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getPageSize.
			/// </summary>
			static Delegate GetGetPageSizeHandler ()
			{
				if (cb_getPageSize == null)
					cb_getPageSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageSize);
				return cb_getPageSize;
			}

			static int n_GetPageSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PageSize;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetPageSize_IHandler ()
			{
				if (cb_setPageSize_I == null)
					cb_setPageSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageSize_I);
				return cb_setPageSize_I;
			}

			static void n_SetPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PageSize = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getPageSize' and count(parameter)=0]"
			public virtual unsafe int PageSize {
				[Register ("getPageSize", "()I", "GetGetPageSizeHandler")]
				get {
					const string __id = "getPageSize.()I";
					// Reads the current page size from the Java object on every access. Nothing is
					// cached in the wrapper.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				[Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
				set {
					const string __id = "setPageSize.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Built even though QueryLanguage is protected, so a subclass override can still
			/// answer Java's getQueryLanguage calls.
			/// </summary>
			static Delegate GetGetQueryLanguageHandler ()
			{
				if (cb_getQueryLanguage == null)
					cb_getQueryLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryLanguage);
				return cb_getQueryLanguage;
			}

			static IntPtr n_GetQueryLanguage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.QueryLanguage);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getQueryLanguage' and count(parameter)=0]"
			protected virtual unsafe string QueryLanguage {
				// Protected, so only Query subclasses can read it. The matching setter is the
				// obsolete SetQueryLanguage method.
				[Register ("getQueryLanguage", "()Ljava/lang/String;", "GetGetQueryLanguageHandler")]
				get {
					const string __id = "getQueryLanguage.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned string is copied and its local reference is released. A Java
					// null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getQueryString, the getter of a read-only property.
			/// </summary>
			static Delegate GetGetQueryStringHandler ()
			{
				if (cb_getQueryString == null)
					cb_getQueryString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryString);
				return cb_getQueryString;
			}

			static IntPtr n_GetQueryString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.QueryString);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getQueryString' and count(parameter)=0]"
			public virtual unsafe string QueryString {
				[Register ("getQueryString", "()Ljava/lang/String;", "GetGetQueryStringHandler")]
				get {
					const string __id = "getQueryString.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// No setter exists here, so QueryString can only be read.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for isSpecial.
			/// </summary>
			static Delegate GetIsSpecialHandler ()
			{
				if (cb_isSpecial == null)
					cb_isSpecial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSpecial);
				return cb_isSpecial;
			}

			static bool n_IsSpecial (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Special;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetSpecial_ZHandler ()
			{
				if (cb_setSpecial_Z == null)
					cb_setSpecial_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSpecial_Z);
				return cb_setSpecial_Z;
			}

			static void n_SetSpecial_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Special = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='isSpecial' and count(parameter)=0]"
			public virtual unsafe bool Special {
				// Java isSpecial maps to the managed name Special, which again drops the prefix.
				[Register ("isSpecial", "()Z", "GetIsSpecialHandler")]
				get {
					const string __id = "isSpecial.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
				[Register ("setSpecial", "(Z)V", "GetSetSpecial_ZHandler")]
				set {
					const string __id = "setSpecial.(Z)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for clone. Each nested class has its own, so this one is separate
			/// from SearchBound's GetCloneHandler.
			/// </summary>
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Clone and returns its result to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query Clone ()
			{
				const string __id = "clone.()Lcom/amap/api/services/poisearch/PoiSearch$Query;";
				// Clone returns a separate Java object wrapped in a new managed peer, which owns
				// the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for queryEquals. Its Func returns bool.
			/// </summary>
			static Delegate GetQueryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler ()
			{
				if (cb_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == null)
					cb_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_QueryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_);
				return cb_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
			}

			static bool n_QueryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero p0 handle becomes a null Query before the managed QueryEquals runs.
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.QueryEquals (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='queryEquals' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.Query']]"
			[Register ("queryEquals", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)Z", "GetQueryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler")]
			public virtual unsafe bool QueryEquals (global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0)
			{
				const string __id = "queryEquals.(Lcom/amap/api/services/poisearch/PoiSearch$Query;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Query is passed as a Java null. What the comparison returns for it is
					// decided on the Java side.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Compares on the Java side. Reference equality of the two managed wrappers
					// plays no part in the result.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
					// Keeps p0's handle valid until the comparison returns.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for requireSubPois. Its Action takes the bool directly.
			/// </summary>
			static Delegate GetRequireSubPois_ZHandler ()
			{
				if (cb_requireSubPois_Z == null)
					cb_requireSubPois_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RequireSubPois_Z);
				return cb_requireSubPois_Z;
			}

			static void n_RequireSubPois_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RequireSubPois (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='requireSubPois' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("requireSubPois", "(Z)V", "GetRequireSubPois_ZHandler")]
			public virtual unsafe void RequireSubPois (bool p0)
			{
				const string __id = "requireSubPois.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed by value as the only argument, so nothing needs freeing
				// afterwards.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Marked Obsolete like SetQueryLanguage, the deprecated method it serves.
			/// </summary>
			[global::System.Obsolete]
			static Delegate GetSetQueryLanguage_Ljava_lang_String_Handler ()
			{
				if (cb_setQueryLanguage_Ljava_lang_String_ == null)
					cb_setQueryLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQueryLanguage_Ljava_lang_String_);
				return cb_setQueryLanguage_Ljava_lang_String_;
			}

			[global::System.Obsolete]
			static void n_SetQueryLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument. A zero handle gives null.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the obsolete SetQueryLanguage, so a subclass override also sees calls that
				// start in Java.
				__this.SetQueryLanguage (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='setQueryLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setQueryLanguage", "(Ljava/lang/String;)V", "GetSetQueryLanguage_Ljava_lang_String_Handler")]
			[global::System.Obsolete ("deprecated")]
			public virtual unsafe void SetQueryLanguage (string p0)
			{
				const string __id = "setQueryLanguage.(Ljava/lang/String;)V";
				// Local string reference for the language value, zero when p0 is null. It is freed
				// in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static and per class: one delegate per bound Java method, shared by all Query
			/// instances. Each is filled only when its handler factory is first called.
			/// </summary>
			static Delegate cb_getBuilding;
			static Delegate cb_setBuilding_Ljava_lang_String_;
			static Delegate cb_getCategory;
			static Delegate cb_getCity;
			static Delegate cb_getCityLimit;
			static Delegate cb_setCityLimit_Z;
			static Delegate cb_isDistanceSort;
			static Delegate cb_setDistanceSort_Z;
			static Delegate cb_getExtensions;
			static Delegate cb_setExtensions_Ljava_lang_String_;
			static Delegate cb_isRequireSubPois;
			static Delegate cb_getLocation;
			static Delegate cb_setLocation_Lcom_amap_api_services_core_LatLonPoint_;
			static Delegate cb_getPageNum;
			static Delegate cb_setPageNum_I;
			static Delegate cb_getPageSize;
			static Delegate cb_setPageSize_I;
			static Delegate cb_getQueryLanguage;
			static Delegate cb_getQueryString;
			static Delegate cb_isSpecial;
			static Delegate cb_setSpecial_Z;
			static Delegate cb_clone;
			static Delegate cb_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
			static Delegate cb_requireSubPois_Z;
			static Delegate cb_setQueryLanguage_Ljava_lang_String_;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']"
		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$SearchBound", DoNotGenerateAcw=true)]
		public class SearchBound : global::Java.Lang.Object, global::Java.Lang.ICloneable {

			/// <summary>
			/// SearchBound keeps its own peer members and its own delegate cache. Its
			/// cb_isDistanceSort and cb_clone fields are distinct from Query's fields of the same
			/// names.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/poisearch/PoiSearch$SearchBound", typeof (SearchBound));

			/// <summary>
			/// Class handle for PoiSearch$SearchBound, read from SearchBound's own peer members.
			/// </summary>
			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Returns typeof(SearchBound) from _members, so a managed subclass still reports the
			/// bound type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when Java hands back an existing SearchBound, for example from the Bound getter
			/// or from Clone.
			/// </summary>
			protected SearchBound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/field[@name='BOUND_SHAPE']"
			[Register ("BOUND_SHAPE")]
			public const string BoundShape = "Bound";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/field[@name='ELLIPSE_SHAPE']"
			[Register ("ELLIPSE_SHAPE")]
			public const string EllipseShape = "Ellipse";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/field[@name='POLYGON_SHAPE']"
			[Register ("POLYGON_SHAPE")]
			public const string PolygonShape = "Polygon";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/field[@name='RECTANGLE_SHAPE']"
			[Register ("RECTANGLE_SHAPE")]
			public const string RectangleShape = "Rectangle";

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/constructor[@name='PoiSearch.SearchBound' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='com.amap.api.services.core.LatLonPoint']]"
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
			public unsafe SearchBound (global::Com.Amap.Api.Services.Core.LatLonPoint p0, global::Com.Amap.Api.Services.Core.LatLonPoint p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null points are passed to Java as null references.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					// Selects the two-point constructor by its signature. The (LatLonPoint, int)
					// overload below has a different signature, so the two cannot clash.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", this, __args);
				} finally {
					// Both points stay reachable until the Java constructor has read their
					// handles.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/constructor[@name='PoiSearch.SearchBound' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;I)V", "")]
			public unsafe SearchBound (global::Com.Amap.Api.Services.Core.LatLonPoint p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// The int is passed by value, so only p0 needs KeepAlive.
					__args [1] = new JniArgumentValue (p1);
					// The (LatLonPoint, int) signature selects the matching Java constructor by
					// this string.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;I)V", this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/constructor[@name='PoiSearch.SearchBound' and count(parameter)=3 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;IZ)V", "")]
			public unsafe SearchBound (global::Com.Amap.Api.Services.Core.LatLonPoint p0, int p1, bool p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue (p1);
					// The bool is a value argument too, so only p0 carries a handle that KeepAlive
					// must protect.
					__args [2] = new JniArgumentValue (p2);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;IZ)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;IZ)V", this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/constructor[@name='PoiSearch.SearchBound' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe SearchBound (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Converts the managed list into a Java list local reference. It is deleted in
				// finally, and p0 is kept alive until the constructor returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (p0);

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The single argument is the Java list built above, not the managed list
					// itself.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getCenter.
			/// </summary>
			static Delegate GetGetCenterHandler ()
			{
				if (cb_getCenter == null)
					cb_getCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCenter);
				return cb_getCenter;
			}

			static IntPtr n_GetCenter (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed Center as a new local reference, or zero for null.
				return JNIEnv.ToLocalJniHandle (__this.Center);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getCenter' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint Center {
				[Register ("getCenter", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetCenterHandler")]
				get {
					const string __id = "getCenter.()Lcom/amap/api/services/core/LatLonPoint;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned point wrapper owns the local reference. A null from Java
					// becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for isDistanceSort. Here the managed property keeps the Is prefix,
			/// unlike Query.DistanceSort.
			/// </summary>
			static Delegate GetIsDistanceSortHandler ()
			{
				if (cb_isDistanceSort == null)
					cb_isDistanceSort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDistanceSort);
				return cb_isDistanceSort;
			}

			static bool n_IsDistanceSort (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsDistanceSort;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='isDistanceSort' and count(parameter)=0]"
			public virtual unsafe bool IsDistanceSort {
				// Read-only, because no setter is bound for this flag on SearchBound.
				[Register ("isDistanceSort", "()Z", "GetIsDistanceSortHandler")]
				get {
					const string __id = "isDistanceSort.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getLowerLeft.
			/// </summary>
			static Delegate GetGetLowerLeftHandler ()
			{
				if (cb_getLowerLeft == null)
					cb_getLowerLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowerLeft);
				return cb_getLowerLeft;
			}

			static IntPtr n_GetLowerLeft (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LowerLeft);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getLowerLeft' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint LowerLeft {
				[Register ("getLowerLeft", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetLowerLeftHandler")]
				get {
					const string __id = "getLowerLeft.()Lcom/amap/api/services/core/LatLonPoint;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned point. The wrapper takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getPolyGonList. The Func returns an object handle for the Java
			/// list.
			/// </summary>
			static Delegate GetGetPolyGonListHandler ()
			{
				if (cb_getPolyGonList == null)
					cb_getPolyGonList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolyGonList);
				return cb_getPolyGonList;
			}

			static IntPtr n_GetPolyGonList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed list back into a Java list local reference for the Java
				// caller.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.PolyGonList);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getPolyGonList' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> PolyGonList {
				[Register ("getPolyGonList", "()Ljava/util/List;", "GetGetPolyGonListHandler")]
				get {
					const string __id = "getPolyGonList.()Ljava/util/List;";
					// Receives a Java List reference, which FromJniHandle takes over.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java list that Java returns. Reads go to that list rather than to
					// a managed copy.
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getRange, which returns a Java int.
			/// </summary>
			static Delegate GetGetRangeHandler ()
			{
				if (cb_getRange == null)
					cb_getRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRange);
				return cb_getRange;
			}

			static int n_GetRange (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Range;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getRange' and count(parameter)=0]"
			public virtual unsafe int Range {
				[Register ("getRange", "()I", "GetGetRangeHandler")]
				get {
					const string __id = "getRange.()I";
					// Returns the Java int as it is, with no unit conversion or range check
					// applied.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getShape.
			/// </summary>
			static Delegate GetGetShapeHandler ()
			{
				if (cb_getShape == null)
					cb_getShape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShape);
				return cb_getShape;
			}

			static IntPtr n_GetShape (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Gives Java a new local string for the Shape value, or zero when it is null.
				return JNIEnv.NewString (__this.Shape);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getShape' and count(parameter)=0]"
			public virtual unsafe string Shape {
				[Register ("getShape", "()Ljava/lang/String;", "GetGetShapeHandler")]
				get {
					const string __id = "getShape.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned shape string. The class's shape constants are plain
					// strings, and nothing here compares the result with them.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getUpperRight.
			/// </summary>
			static Delegate GetGetUpperRightHandler ()
			{
				if (cb_getUpperRight == null)
					cb_getUpperRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpperRight);
				return cb_getUpperRight;
			}

			static IntPtr n_GetUpperRight (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UpperRight);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getUpperRight' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint UpperRight {
				[Register ("getUpperRight", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetUpperRightHandler")]
				get {
					const string __id = "getUpperRight.()Lcom/amap/api/services/core/LatLonPoint;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As with LowerLeft, the wrapper owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// SearchBound's own clone handler factory. It stores the delegate in SearchBound's
			/// cb_clone.
			/// </summary>
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Clone and gives Java a new local reference to the copy.
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Clone ()
			{
				const string __id = "clone.()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A separate SearchBound wrapper over the reference to the Java clone.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// One cached delegate per bound SearchBound method. The fields are static, so all
			/// instances share them, and each is set on its first request.
			/// </summary>
			static Delegate cb_getCenter;
			static Delegate cb_isDistanceSort;
			static Delegate cb_getLowerLeft;
			static Delegate cb_getPolyGonList;
			static Delegate cb_getRange;
			static Delegate cb_getShape;
			static Delegate cb_getUpperRight;
			static Delegate cb_clone;
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every member lookup, the class
		/// handle and the threshold values come from this one instance, so the string must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/poisearch/PoiSearch", typeof (PoiSearch));
		/// <summary>
		/// Cached reverse-call delegates for PoiSearch's own methods. Each starts null, is set by
		/// its Get...Handler on the first request, and is then kept for the life of the process.
		/// </summary>
		static Delegate cb_getBound;
		static Delegate cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_;
		static Delegate cb_getLanguage;
		static Delegate cb_setLanguage_Ljava_lang_String_;
		static Delegate cb_getQuery;
		static Delegate cb_searchPOI;
		static Delegate cb_searchPOIAsyn;
		static Delegate cb_searchPOIId_Ljava_lang_String_;
		static Delegate cb_searchPOIIdAsyn_Ljava_lang_String_;
		static Delegate cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_;
		static Delegate cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
		/// <summary>
		/// Held weakly, so the event plumbing does not keep the implementor alive by itself.
		/// EventHelper creates a new implementor when this one has been collected.
		/// </summary>
		WeakReference weak_implementor_SetOnPoiSearchListener;
	}
}
