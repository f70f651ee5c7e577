/*
 * Exposes the Java share search object to .NET. A Context-based constructor creates the Java peer.
 * Six search methods pass a query, point or POI item to Java and return a string, and six Asyn
 * variants pass the same inputs and return nothing. The six .NET events share one
 * IOnShareSearchListenerImplementor held weakly: the first handler added creates it and registers
 * it through SetOnShareSearchListener, and removing the last handler registers null instead. Each
 * Java method also has a static n_ callback and a cached delegate so Java can reach overrides in
 * managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch", DoNotGenerateAcw = true)]
	public partial class ShareSearch : global::Java.Lang.Object {

		/// <summary>
		/// These integer constants mirror static fields of the Java class and are registered by
		/// name. BusDefault through BusNoSubway take the values 0 to 5 with no gaps.
		/// </summary>
		[Register ("BusComfortable")]
		public const int BusComfortable = (int) 4;

		[Register ("BusDefault")]
		public const int BusDefault = (int) 0;

		[Register ("BusLeaseChange")]
		public const int BusLeaseChange = (int) 2;

		[Register ("BusLeaseWalk")]
		public const int BusLeaseWalk = (int) 3;

		[Register ("BusNoSubway")]
		public const int BusNoSubway = (int) 5;

		[Register ("BusSaveMoney")]
		public const int BusSaveMoney = (int) 1;

		/// <summary>
		/// The Driving constants span 0 to 8, and the Navi constants below use the same nine values
		/// name for name, so DrivingNoHighWay and NaviNoHighWay are both 3. The values also overlap
		/// the Bus group, where 3 is BusLeaseWalk, so a bare number does not tell which group it
		/// came from.
		/// </summary>
		[Register ("DrivingAvoidCongestion")]
		public const int DrivingAvoidCongestion = (int) 4;

		[Register ("DrivingDefault")]
		public const int DrivingDefault = (int) 0;

		[Register ("DrivingNoHighWay")]
		public const int DrivingNoHighWay = (int) 3;

		[Register ("DrivingNoHighWayAvoidCongestion")]
		public const int DrivingNoHighWayAvoidCongestion = (int) 6;

		[Register ("DrivingNoHighWaySaveMoney")]
		public const int DrivingNoHighWaySaveMoney = (int) 5;

		[Register ("DrivingNoHighWaySaveMoneyAvoidCongestion")]
		public const int DrivingNoHighWaySaveMoneyAvoidCongestion = (int) 8;

		[Register ("DrivingSaveMoney")]
		public const int DrivingSaveMoney = (int) 1;

		[Register ("DrivingSaveMoneyAvoidCongestion")]
		public const int DrivingSaveMoneyAvoidCongestion = (int) 7;

		[Register ("DrivingShortDistance")]
		public const int DrivingShortDistance = (int) 2;

		[Register ("NaviAvoidCongestion")]
		public const int NaviAvoidCongestion = (int) 4;

		[Register ("NaviDefault")]
		public const int NaviDefault = (int) 0;

		[Register ("NaviNoHighWay")]
		public const int NaviNoHighWay = (int) 3;

		[Register ("NaviNoHighWayAvoidCongestion")]
		public const int NaviNoHighWayAvoidCongestion = (int) 6;

		[Register ("NaviNoHighWaySaveMoney")]
		public const int NaviNoHighWaySaveMoney = (int) 5;

		[Register ("NaviNoHighWaySaveMoneyAvoidCongestion")]
		public const int NaviNoHighWaySaveMoneyAvoidCongestion = (int) 8;

		[Register ("NaviSaveMoney")]
		public const int NaviSaveMoney = (int) 1;

		[Register ("NaviSaveMoneyAvoidCongestion")]
		public const int NaviSaveMoneyAvoidCongestion = (int) 7;

		[Register ("NaviShortDistance")]
		public const int NaviShortDistance = (int) 2;

		/// <summary>
		/// Peer member table for the Java ShareSearch class; the constructor and all thirteen Java
		/// methods below resolve their name-and-signature strings through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch", typeof (ShareSearch));

		/// <summary>
		/// Shadows the inherited class_ref with this class's JNI handle, read from _members each
		/// time.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java ShareSearch that already exists; no Java constructor
		/// runs.
		/// </summary>
		protected ShareSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/constructor[@name='ShareSearch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ShareSearch (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The id string selects the Context constructor in both creation steps below.
			const string __id = "(Landroid/content/Context;)V";

			// A handle that is already bound means the Java object exists, so the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context becomes a Java null reference; no check is made before the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance obtains the object, SetHandle binds it and frees the local
				// reference, and FinishCreateInstance runs the Java constructor, in that order, so
				// the peer exists before Java constructor code can call back.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the Context wrapper alive until Java has used its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for searchBusRouteShareUrl; it is static, so it is created
		/// once per process and stays reachable after registration.
		/// </summary>
		static Delegate cb_searchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in SearchBusRouteShareUrl's Register attribute. The runtime calls
		/// it when a managed subclass overrides that method, and the delegate it returns is what
		/// Java invokes.
		/// </summary>
		static Delegate GetSearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler ()
		{
			if (cb_searchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ == null)
				cb_searchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_);
			return cb_searchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_;
		}

		/// <summary>
		/// Java-to-managed path: both references are wrapped without taking ownership, the possibly
		/// overridden managed method runs, and its string goes back to Java as a new local
		/// reference made by NewString.
		/// </summary>
		static IntPtr n_SearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.SearchBusRouteShareUrl (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchBusRouteShareUrl' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.ShareBusRouteQuery']]"
		[Register ("searchBusRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)Ljava/lang/String;", "GetSearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler")]
		public virtual unsafe string SearchBusRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery? p0)
		{
			// The encoded id joins the Java method name and signature. InvokeVirtualObjectMethod
			// returns a local reference to the Java string, which GetString converts and, with
			// TransferLocalRef, releases.
			const string __id = "searchBusRouteShareUrl.(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				string __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// The query's wrapper must outlive the call, because __args holds only its raw
				// handle and a collected wrapper could release that Java reference mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector delegate for the bus Asyn method, null until first requested.
		/// </summary>
		static Delegate cb_searchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_;
#pragma warning disable 0169
		static Delegate GetSearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler ()
		{
			if (cb_searchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ == null)
				cb_searchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_);
			return cb_searchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_;
		}

		/// <summary>
		/// Same forwarding as the synchronous callback, but the delegate type has no return value,
		/// matching the V at the end of the Java signature.
		/// </summary>
		static void n_SearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SearchBusRouteShareUrlAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchBusRouteShareUrlAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.ShareBusRouteQuery']]"
		[Register ("searchBusRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)V", "GetSearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler")]
		public virtual unsafe void SearchBusRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery? p0)
		{
			// Returns when the Java method returns, and gives the caller nothing back.
			const string __id = "searchBusRouteShareUrlAsyn.(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, keeping the query reachable for the whole
				// call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for searchDrivingRouteShareUrl.
		/// </summary>
		static Delegate cb_searchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_;
#pragma warning disable 0169
		static Delegate GetSearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler ()
		{
			if (cb_searchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ == null)
				cb_searchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_);
			return cb_searchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_;
		}

		/// <summary>
		/// Lets Java call a managed override of SearchDrivingRouteShareUrl and receive its string.
		/// </summary>
		static IntPtr n_SearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.SearchDrivingRouteShareUrl (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchDrivingRouteShareUrl' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.ShareDrivingRouteQuery']]"
		[Register ("searchDrivingRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)Ljava/lang/String;", "GetSearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler")]
		public virtual unsafe string SearchDrivingRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery? p0)
		{
			// The signature names ShareSearch$ShareDrivingRouteQuery, the Java form of the nested
			// class; a different spelling would make the method lookup fail.
			const string __id = "searchDrivingRouteShareUrl.(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java string is converted and freed in one step; the ! does not stop
				// a null from being returned.
				string __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for the driving Asyn method.
		/// </summary>
		static Delegate cb_searchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_;
#pragma warning disable 0169
		static Delegate GetSearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler ()
		{
			if (cb_searchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ == null)
				cb_searchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_);
			return cb_searchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_;
		}

		/// <summary>
		/// Forwards a Java call of searchDrivingRouteShareUrlAsyn to the managed instance.
		/// </summary>
		static void n_SearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SearchDrivingRouteShareUrlAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchDrivingRouteShareUrlAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.ShareDrivingRouteQuery']]"
		[Register ("searchDrivingRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)V", "GetSearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler")]
		public virtual unsafe void SearchDrivingRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery? p0)
		{
			// Passes the driving query to Java and returns once the Java method does.
			const string __id = "searchDrivingRouteShareUrlAsyn.(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for searchLocationShareUrl.
		/// </summary>
		static Delegate cb_searchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_;
#pragma warning disable 0169
		static Delegate GetSearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_Handler ()
		{
			if (cb_searchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_ == null)
				cb_searchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_);
			return cb_searchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_;
		}

		/// <summary>
		/// Wraps the LatLonSharePoint argument and returns the managed result to Java as a new Java
		/// string.
		/// </summary>
		static IntPtr n_SearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Core.LatLonSharePoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonSharePoint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.SearchLocationShareUrl (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchLocationShareUrl' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonSharePoint']]"
		[Register ("searchLocationShareUrl", "(Lcom/amap/api/services/core/LatLonSharePoint;)Ljava/lang/String;", "GetSearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_Handler")]
		public virtual unsafe string SearchLocationShareUrl (global::Com.Amap.Api.Services.Core.LatLonSharePoint? p0)
		{
			// Takes a Core.LatLonSharePoint rather than a nested query type, so the signature
			// names a class from the core package.
			const string __id = "searchLocationShareUrl.(Lcom/amap/api/services/core/LatLonSharePoint;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				string __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// Keeps the point's wrapper alive during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for the location Asyn method.
		/// </summary>
		static Delegate cb_searchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_;
#pragma warning disable 0169
		static Delegate GetSearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_Handler ()
		{
			if (cb_searchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_ == null)
				cb_searchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_);
			return cb_searchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_;
		}

		/// <summary>
		/// Forwards a Java call of searchLocationShareUrlAsyn to the managed instance.
		/// </summary>
		static void n_SearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Core.LatLonSharePoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonSharePoint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SearchLocationShareUrlAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchLocationShareUrlAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonSharePoint']]"
		[Register ("searchLocationShareUrlAsyn", "(Lcom/amap/api/services/core/LatLonSharePoint;)V", "GetSearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_Handler")]
		public virtual unsafe void SearchLocationShareUrlAsyn (global::Com.Amap.Api.Services.Core.LatLonSharePoint? p0)
		{
			// A null point is sent as Java null; the method still runs and returns nothing.
			const string __id = "searchLocationShareUrlAsyn.(Lcom/amap/api/services/core/LatLonSharePoint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for searchNaviShareUrl.
		/// </summary>
		static Delegate cb_searchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_;
#pragma warning disable 0169
		static Delegate GetSearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler ()
		{
			if (cb_searchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ == null)
				cb_searchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_);
			return cb_searchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_;
		}

		/// <summary>
		/// Lets Java reach a managed override of SearchNaviShareUrl.
		/// </summary>
		static IntPtr n_SearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.SearchNaviShareUrl (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchNaviShareUrl' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.ShareNaviQuery']]"
		[Register ("searchNaviShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)Ljava/lang/String;", "GetSearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler")]
		public virtual unsafe string SearchNaviShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery? p0)
		{
			// Sends a ShareNaviQuery and returns the Java string result converted to managed form.
			const string __id = "searchNaviShareUrl.(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				string __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for the navigation Asyn method.
		/// </summary>
		static Delegate cb_searchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_;
#pragma warning disable 0169
		static Delegate GetSearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler ()
		{
			if (cb_searchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ == null)
				cb_searchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_);
			return cb_searchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_;
		}

		/// <summary>
		/// Forwards a Java call of searchNaviShareUrlAsyn to the managed instance.
		/// </summary>
		static void n_SearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SearchNaviShareUrlAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchNaviShareUrlAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.ShareNaviQuery']]"
		[Register ("searchNaviShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)V", "GetSearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler")]
		public virtual unsafe void SearchNaviShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery? p0)
		{
			// The navigation Asyn call, with the same argument handling as the other Asyn methods.
			const string __id = "searchNaviShareUrlAsyn.(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for searchPoiShareUrl.
		/// </summary>
		static Delegate cb_searchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_;
#pragma warning disable 0169
		static Delegate GetSearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_Handler ()
		{
			if (cb_searchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_ == null)
				cb_searchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_);
			return cb_searchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_;
		}

		/// <summary>
		/// Wraps the PoiItem argument and returns the managed result to Java.
		/// </summary>
		static IntPtr n_SearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Core.PoiItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.PoiItem> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.SearchPoiShareUrl (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchPoiShareUrl' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.PoiItem']]"
		[Register ("searchPoiShareUrl", "(Lcom/amap/api/services/core/PoiItem;)Ljava/lang/String;", "GetSearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_Handler")]
		public virtual unsafe string SearchPoiShareUrl (global::Com.Amap.Api.Services.Core.PoiItem? p0)
		{
			// Takes a Core.PoiItem; as with every method here, only the item's handle crosses to
			// Java.
			const string __id = "searchPoiShareUrl.(Lcom/amap/api/services/core/PoiItem;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				string __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for the POI Asyn method.
		/// </summary>
		static Delegate cb_searchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_;
#pragma warning disable 0169
		static Delegate GetSearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_Handler ()
		{
			if (cb_searchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_ == null)
				cb_searchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_);
			return cb_searchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_;
		}

		/// <summary>
		/// Forwards a Java call of searchPoiShareUrlAsyn to the managed instance.
		/// </summary>
		static void n_SearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Core.PoiItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.PoiItem> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SearchPoiShareUrlAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchPoiShareUrlAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.PoiItem']]"
		[Register ("searchPoiShareUrlAsyn", "(Lcom/amap/api/services/core/PoiItem;)V", "GetSearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_Handler")]
		public virtual unsafe void SearchPoiShareUrlAsyn (global::Com.Amap.Api.Services.Core.PoiItem? p0)
		{
			// Passes the POI item to Java and returns nothing.
			const string __id = "searchPoiShareUrlAsyn.(Lcom/amap/api/services/core/PoiItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for searchWalkRouteShareUrl.
		/// </summary>
		static Delegate cb_searchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_;
#pragma warning disable 0169
		static Delegate GetSearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler ()
		{
			if (cb_searchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ == null)
				cb_searchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_);
			return cb_searchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_;
		}

		/// <summary>
		/// Lets Java reach a managed override of SearchWalkRouteShareUrl and receive its string.
		/// </summary>
		static IntPtr n_SearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.SearchWalkRouteShareUrl (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchWalkRouteShareUrl' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.ShareWalkRouteQuery']]"
		[Register ("searchWalkRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)Ljava/lang/String;", "GetSearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler")]
		public virtual unsafe string SearchWalkRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery? p0)
		{
			// Sends a ShareWalkRouteQuery and converts the returned Java string.
			const string __id = "searchWalkRouteShareUrl.(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				string __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for the walking route Asyn method.
		/// </summary>
		static Delegate cb_searchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_;
#pragma warning disable 0169
		static Delegate GetSearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler ()
		{
			if (cb_searchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ == null)
				cb_searchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_);
			return cb_searchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_;
		}

		/// <summary>
		/// Forwards a Java call of searchWalkRouteShareUrlAsyn to the managed instance.
		/// </summary>
		static void n_SearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SearchWalkRouteShareUrlAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='searchWalkRouteShareUrlAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.ShareWalkRouteQuery']]"
		[Register ("searchWalkRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)V", "GetSearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler")]
		public virtual unsafe void SearchWalkRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery? p0)
		{
			// The walking route Asyn call; it returns nothing to the caller.
			const string __id = "searchWalkRouteShareUrlAsyn.(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for setOnShareSearchListener.
		/// </summary>
		static Delegate cb_setOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_Handler ()
		{
			if (cb_setOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_ == null)
				cb_setOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_);
			return cb_setOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_;
		}

		/// <summary>
		/// When Java calls setOnShareSearchListener on a managed subclass, the listener is wrapped.
		/// For an object implemented in Java, GetObject yields an IOnShareSearchListenerInvoker.
		/// </summary>
		static void n_SetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareSearch __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnShareSearchListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch']/method[@name='setOnShareSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.share.ShareSearch.OnShareSearchListener']]"
		[Register ("setOnShareSearchListener", "(Lcom/amap/api/services/share/ShareSearch$OnShareSearchListener;)V", "GetSetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_Handler")]
		public virtual unsafe void SetOnShareSearchListener (global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener? p0)
		{
			// Passing null sends a Java null, which is how the event remove accessors detach the
			// shared implementor. Calling this method directly leaves
			// weak_implementor_SetOnShareSearchListener unchanged.
			const string __id = "setOnShareSearchListener.(Lcom/amap/api/services/share/ShareSearch$OnShareSearchListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The one implementor shared by all six events. It is held weakly, so this object does not
		/// keep it alive; if it has been collected, the next add creates and registers a new one.
		/// </summary>
		WeakReference? weak_implementor_SetOnShareSearchListener;
		/// <summary>
		/// Factory passed to EventHelper; it gives the implementor this ShareSearch as its sender,
		/// so every event's sender is this instance.
		/// </summary>
		IOnShareSearchListenerImplementor __CreateIOnShareSearchListenerImplementor ()
		{
			return new IOnShareSearchListenerImplementor (this);
		}

		/// <summary>
		/// On add, EventHelper reuses the live implementor from the weak reference, or else creates
		/// one, passes it to SetOnShareSearchListener and stores it; it then appends value to the
		/// bus handler field. For example, adding a bus handler and then a walk handler registers
		/// one Java listener, not two.
		/// </summary>
		public event EventHandler<BusRouteShareUrlSearchedEventArgs>? BusRouteShareUrlSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnBusRouteShareUrlSearchedHandler += value);
			}
			// On remove, the value is subtracted, and if __IsEmpty then finds all six fields null,
			// SetOnShareSearchListener(null) runs and the weak reference is cleared. Removing the
			// bus handler while a walk handler remains leaves the listener registered. With no
			// live implementor, removal does nothing.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnBusRouteShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Driving handlers go on the same implementor as the other five events; only the lambda's
		/// target field differs.
		/// </summary>
		public event EventHandler<DrivingRouteShareUrlSearchedEventArgs>? DrivingRouteShareUrlSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnDrivingRouteShareUrlSearchedHandler += value);
			}
			// The __v argument is ignored; detaching always passes null to Java, whichever event
			// removed its last handler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnDrivingRouteShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Adding a location handler first creates and registers the shared implementor if none is
		/// alive.
		/// </summary>
		public event EventHandler<LocationShareUrlSearchedEventArgs>? LocationShareUrlSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnLocationShareUrlSearchedHandler += value);
			}
			// Removing a location handler detaches the listener only when no handler of any of the
			// six events is left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnLocationShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Navigation handlers are stored in OnNaviShareUrlSearchedHandler on the shared
		/// implementor.
		/// </summary>
		public event EventHandler<NaviShareUrlSearchedEventArgs>? NaviShareUrlSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnNaviShareUrlSearchedHandler += value);
			}
			// Subtracting a handler that was never added leaves the field unchanged, but the
			// emptiness check still runs afterwards.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnNaviShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// POI handlers share the implementor and its single Java registration.
		/// </summary>
		public event EventHandler<PoiShareUrlSearchedEventArgs>? PoiShareUrlSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnPoiShareUrlSearchedHandler += value);
			}
			// Removal follows the same emptiness rule as the other five events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnPoiShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Walking route handlers are added to OnWalkRouteShareUrlSearchedHandler on the shared
		/// implementor.
		/// </summary>
		public event EventHandler<WalkRouteShareUrlSearchedEventArgs>? WalkRouteShareUrlSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnWalkRouteShareUrlSearchedHandler += value);
			}
			// The last handler removed across all six events unregisters the listener, whichever
			// event it belongs to.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnWalkRouteShareUrlSearchedHandler -= value);
			}
		}
	}
}
