/*
 * Lets managed code run cloud searches against a Java service class over JNI, with nested types
 * for the query, the search area, the sort rule and a result listener. Managed calls go out
 * through each type's static JniPeerMembers table, which resolves a Java method from a
 * "name.signature" string and then invokes it. Java calls come back in through the static n_
 * methods, which the runtime reaches through the Get…Handler factories named in each Register
 * attribute. Searches return nothing directly; results come back through an
 * IOnCloudSearchListener, either one the caller passes in or an implementor built the first time a
 * handler is added to CloudSearched or CloudItemDetailSearched. The usual order is: construct with
 * a Context, attach a listener or event handlers, build a Query around a SearchBound and an
 * optional Sortingrules, then call SearchCloudAsyn or SearchCloudDetailAsyn.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Cloud {
	/// <summary>
	/// <para>云图搜索服务类 </para>
	/// </summary>
	/// <java-name>
	/// com/amap/api/services/cloud/CloudSearch
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/services/cloud/CloudSearch", DoNotGenerateAcw=true)]
	public class CloudSearch : global::Java.Lang.Object {
		/// <summary>
		/// One shared peer-members table for the Java class, keyed by its JNI class name. Every
		/// instance call below looks up its Java method through this table by a "name.signature"
		/// string and resolves it at call time, so a mistyped name or signature fails only when
		/// that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/cloud/CloudSearch", typeof (CloudSearch));

		/// <summary>
		/// Handle of the Java class held by the peer table; internal, so other code in this
		/// assembly can use it for class-level JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the table for this class, so that lookups made by the
		/// base resolve against this Java class and not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// The interop layer compares the instance's type against ThresholdType and ThresholdClass
		/// to choose the call. When a managed subclass is calling, it invokes this class's Java
		/// method non-virtually, so an override that calls base cannot re-enter itself through Java
		/// virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; a call from an instance of exactly this type
		/// uses plain virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of the reference it is given.
		/// </summary>
		protected CloudSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>构造函数</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CloudSearch (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is building this wrapper for a Java
			// object that already exists, so the constructor returns rather than creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack, released when the method returns; no heap
				// allocation per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context goes to Java as a null reference. The cast to Java.Lang.Object
				// means any non-null Context must be a Java-backed object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() rather than typeof(CloudSearch) lets a managed subclass allocate its
				// own Java-callable class if it has one. This call only allocates; the Java
				// constructor runs in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper takes ownership of the returned local reference. The handle has to
				// be set before the Java constructor runs, so that any callback it makes into
				// managed code finds this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments that were used
				// to allocate.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed Context wrapper reachable until the JNI call is done, so its
				// handle cannot be released by finalization while the raw pointer is still being
				// passed.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// <para>异步云图搜索 <para_table>
		///  <para_title>错误码罗列 </para_title>
		/// 
		///  <para_header>
		///   <item>错误码</item>
		///   <item>错误码说明</item>
		///   <item>错误异常处理说明</item>
		///  </para_header>
		///  <para_row>
		///   <item>1000</item>
		///   <item>正确</item>
		///   <item>正确</item>
		///  </para_row>
		///  <para_row>
		///   <item>1800</item>
		///   <item>通用错误类型</item>
		///   <item>通用错误类型</item>
		///  </para_row>
		///  <para_row>
		///   <item>2000</item>
		///   <item>访问协议不正确 </item>
		///   <item>访问协议不正确</item>
		///  </para_row>
		///  <para_row>
		///   <item>2000</item>
		///   <item>未知错误</item>
		///   <item>未知错误</item>
		///  </para_row>
		///  <para_row>
		///   <item>2002</item>
		///   <item>您的Key错误</item>
		///   <item>使用有效的Key进行地图构建</item>
		///  </para_row>
		///  <para_row>
		///   <item>2005</item>
		///   <item>Key绑定的包名错误</item>
		///   <item>开发者可以通过开发者中心修改该Key绑定的sha1或package name</item>
		///  </para_row>
		///  <para_row>
		///   <item>2006</item>
		///   <item>Key没有访问该服务的权限</item>
		///   <item>开发者可以通过开发者中心申请该服务或使用其它有权限的Key</item>
		///  </para_row>
		///  <para_row>
		///   <item>2008</item>
		///   <item>Key服务被禁用</item>
		///   <item>开发者可以通过发送邮件联系</item>
		///  </para_row>
		///  <para_row>
		///   <item>2009</item>
		///   <item>Key Type的错误 </item>
		///   <item>开发者可以通过开发者中心重新设置该Key的Key Type</item>
		///  </para_row>
		///  <para_row>
		///   <item>2010</item>
		///   <item>用户日访问量超过限制 </item>
		///   <item>开发者可以通过开发者中心查看日访问量</item>
		///  </para_row>
		///  <para_row>
		///   <item>10003</item>
		///   <item>访问已超出日访问量</item>
		///   <item>开发者可以通过开发者中心查看日访问量</item>
		///  </para_row>
		///  <para_row>
		///   <item>10004</item>
		///   <item>单位时间内访问过于频繁 </item>
		///   <item>用户访问过于频繁，请降低访问频率，请稍后再试</item>
		///  </para_row>
		///  <para_row>
		///   <item>10012</item>
		///   <item>权限不足</item>
		///   <item>开发者可以通过开发者中心修改该Key的权限以及绑定的IP地址</item>
		///  </para_row>
		///  <para_row>
		///   <item>其他</item>
		///   <item>其他错误</item>
		///   <item>请通过错误说明进行排查处理</item>
		///  </para_row>
		/// </para_table>
		/// </para>
		/// </summary>
		/// <java-name>
		/// searchCloudAsyn
		/// </java-name>
		[Register ("searchCloudAsyn", "(Lcom/amap/api/services/cloud/CloudSearch$Query;)V", "GetSearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_Handler")]
		public virtual unsafe void SearchCloudAsyn (global::Com.Amap.Api.Services.Cloud.CloudSearch.Query? p0)
		{
			// Sends only the Query's handle, so a null Query reaches Java as null. The method
			// returns nothing; outcomes arrive later through OnCloudSearched on whichever listener
			// is currently set.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The id string doubles as the cache key for the resolved method; it must match
				// the Register attribute's signature exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("searchCloudAsyn.(Lcom/amap/api/services/cloud/CloudSearch$Query;)V", this, __args);
			} finally {
				// Keeps the Query wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls to searchCloudAsyn. Keeping it in a static
		/// field stops the GC from collecting it while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above; the runtime calls this when it registers natives
		/// for a managed subclass that overrides SearchCloudAsyn.
		/// </summary>
		static Delegate GetSearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_Handler ()
		{
			// Built once on first use. JNINativeWrapper.CreateDelegate wraps the target so that a
			// managed exception is handed back to Java rather than unwinding through native
			// frames.
			if (cb_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_ == null)
				cb_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_);
			return cb_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_;
		}

		/// <summary>
		/// Entry point when Java calls searchCloudAsyn on an object backed by a managed subclass.
		/// It finds the managed peers and calls the virtual method, so the override runs.
		/// </summary>
		static void n_SearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Cloud.CloudSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the JNI local reference belongs to the calling frame. A null
			// Java argument yields null despite the null-forgiving operator.
			global::Com.Amap.Api.Services.Cloud.CloudSearch.Query? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SearchCloudAsyn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>异步云图查询，外部调用时需要使用二次开发中唯一id作为参数，用于查询云图详细信息 <para_table>
		///  <para_title>错误码罗列 </para_title>
		/// 
		///  <para_header>
		///   <item>错误码</item>
		///   <item>错误码说明</item>
		///   <item>错误异常处理说明</item>
		///  </para_header>
		///  <para_row>
		///   <item>1000</item>
		///   <item>正确</item>
		///   <item>正确</item>
		///  </para_row>
		///  <para_row>
		///   <item>1800</item>
		///   <item>通用错误类型</item>
		///   <item>通用错误类型</item>
		///  </para_row>
		///  <para_row>
		///   <item>2000</item>
		///   <item>访问协议不正确 </item>
		///   <item>访问协议不正确</item>
		///  </para_row>
		///  <para_row>
		///   <item>2000</item>
		///   <item>未知错误</item>
		///   <item>未知错误</item>
		///  </para_row>
		///  <para_row>
		///   <item>2002</item>
		///   <item>您的Key错误</item>
		///   <item>使用有效的Key进行地图构建</item>
		///  </para_row>
		///  <para_row>
		///   <item>2005</item>
		///   <item>Key绑定的包名错误</item>
		///   <item>开发者可以通过开发者中心修改该Key绑定的sha1或package name</item>
		///  </para_row>
		///  <para_row>
		///   <item>2006</item>
		///   <item>Key没有访问该服务的权限</item>
		///   <item>开发者可以通过开发者中心申请该服务或使用其它有权限的Key</item>
		///  </para_row>
		///  <para_row>
		///   <item>2008</item>
		///   <item>Key服务被禁用</item>
		///   <item>开发者可以通过发送邮件联系</item>
		///  </para_row>
		///  <para_row>
		///   <item>2009</item>
		///   <item>Key Type的错误 </item>
		///   <item>开发者可以通过开发者中心重新设置该Key的Key Type</item>
		///  </para_row>
		///  <para_row>
		///   <item>2010</item>
		///   <item>用户日访问量超过限制 </item>
		///   <item>开发者可以通过开发者中心查看日访问量</item>
		///  </para_row>
		///  <para_row>
		///   <item>10003</item>
		///   <item>访问已超出日访问量</item>
		///   <item>开发者可以通过开发者中心查看日访问量</item>
		///  </para_row>
		///  <para_row>
		///   <item>10004</item>
		///   <item>单位时间内访问过于频繁 </item>
		///   <item>用户访问过于频繁，请降低访问频率，请稍后再试</item>
		///  </para_row>
		///  <para_row>
		///   <item>10012</item>
		///   <item>权限不足</item>
		///   <item>开发者可以通过开发者中心修改该Key的权限以及绑定的IP地址</item>
		///  </para_row>
		///  <para_row>
		///   <item>其他</item>
		///   <item>其他错误</item>
		///   <item>请通过错误说明进行排查处理</item>
		///  </para_row>
		/// </para_table>
		/// </para>
		/// </summary>
		/// <java-name>
		/// searchCloudDetailAsyn
		/// </java-name>
		[Register ("searchCloudDetailAsyn", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SearchCloudDetailAsyn (string? p0, string? p1)
		{
			// Each managed string becomes a new Java string local reference; a null string becomes
			// a null reference. Both are deleted in the finally block even if the Java call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Like SearchCloudAsyn this returns nothing; the detail result arrives through
				// OnCloudItemDetailSearched on the current listener.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("searchCloudDetailAsyn.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the two local references so that repeated calls on a long-lived thread
				// do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static cache for the delegate that lets Java reach a managed override of
		/// SearchCloudDetailAsyn; built on first request.
		/// </summary>
		static Delegate cb_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_);
			return cb_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for searchCloudDetailAsyn. GetString copies each Java string into
		/// a managed string, and null stays null.
		/// </summary>
		static void n_SearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Api.Services.Cloud.CloudSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SearchCloudDetailAsyn (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>设置查询的监听事件</para>
		/// </summary>
		/// <java-name>
		/// setOnCloudSearchListener
		/// </java-name>
		[Register ("setOnCloudSearchListener", "(Lcom/amap/api/services/cloud/CloudSearch$OnCloudSearchListener;)V", "GetSetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_Handler")]
		public virtual unsafe void SetOnCloudSearchListener (global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener? p0)
		{
			// Installs or clears the Java-side listener. Passing null sends a Java null, which is
			// exactly how the event remove accessors detach the implementor once no handlers
			// remain.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires any non-null listener to be a Java.Lang.Object subclass; a
				// plain managed class implementing only the interface throws InvalidCastException
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnCloudSearchListener.(Lcom/amap/api/services/cloud/CloudSearch$OnCloudSearchListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until Java has received its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls to setOnCloudSearchListener, held statically
		/// so that native code's pointer to it stays valid.
		/// </summary>
		static Delegate cb_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_Handler ()
		{
			if (cb_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_ == null)
				cb_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_);
			return cb_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_;
		}

		/// <summary>
		/// Lets Java reach a managed override of SetOnCloudSearchListener; the listener handle is
		/// resolved to its managed wrapper first.
		/// </summary>
		static void n_SetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Cloud.CloudSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnCloudSearchListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adding a handler reuses the implementor held in
		/// weak_implementor_SetOnCloudSearchListener while it is still alive. Otherwise it builds
		/// one with __CreateIOnCloudSearchListenerImplementor, installs it through
		/// SetOnCloudSearchListener, and then adds the handler to the implementor's detail
		/// delegate.
		/// </summary>
		public event global::System.EventHandler<CloudItemDetailSearchedEventArgs> CloudItemDetailSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener, global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListenerImplementor>(
						ref weak_implementor_SetOnCloudSearchListener,
						__CreateIOnCloudSearchListenerImplementor,
						SetOnCloudSearchListener,
					__h => __h.OnCloudItemDetailSearchedHandler += value);
			}
			// Removes the handler from the implementor. When __IsEmpty reports that neither
			// delegate has handlers left, the Java listener is cleared with
			// SetOnCloudSearchListener(null). Example: with one CloudSearched and one
			// CloudItemDetailSearched handler attached, removing only the detail handler leaves
			// the listener installed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener, global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListenerImplementor>(
						ref weak_implementor_SetOnCloudSearchListener,
						global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListenerImplementor.__IsEmpty,
						__v => SetOnCloudSearchListener (null),
					__h => __h.OnCloudItemDetailSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Weak reference shared by both events, so the two events feed one implementor and one
		/// Java listener. Being weak, it does not keep the implementor alive from the managed side.
		/// </summary>
		System.WeakReference? weak_implementor_SetOnCloudSearchListener;

		/// <summary>
		/// Same add path as CloudItemDetailSearched, but the handler goes into
		/// OnCloudSearchedHandler; the first handler added to either event creates the shared
		/// implementor.
		/// </summary>
		public event global::System.EventHandler<CloudSearchedEventArgs> CloudSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener, global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListenerImplementor>(
						ref weak_implementor_SetOnCloudSearchListener,
						__CreateIOnCloudSearchListenerImplementor,
						SetOnCloudSearchListener,
					__h => __h.OnCloudSearchedHandler += value);
			}
			// Clears the Java listener only once the detail delegate is also empty, because
			// __IsEmpty checks both delegates.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener, global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListenerImplementor>(
						ref weak_implementor_SetOnCloudSearchListener,
						global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListenerImplementor.__IsEmpty,
						__v => SetOnCloudSearchListener (null),
					__h => __h.OnCloudSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this CloudSearch as the sender, so every event handler receives the searching
		/// instance as its sender argument.
		/// </summary>
		global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListenerImplementor __CreateIOnCloudSearchListenerImplementor ()
		{
			return new global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListenerImplementor (this);
		}

		/// <summary>
		/// <para>云图检索监听类 </para>
		/// </summary>
		/// <java-name>
		/// com/amap/api/services/cloud/CloudSearch$OnCloudSearchListener
		/// </java-name>
		[Register ("com/amap/api/services/cloud/CloudSearch$OnCloudSearchListener", "", "Com.Amap.Api.Services.Cloud.CloudSearch/IOnCloudSearchListenerInvoker")]
		public interface IOnCloudSearchListener : IJavaObject, IDisposable {

			/// <summary>
			/// <para>云图详情查询返回结果回调函数 </para>
			/// </summary>
			/// <java-name>
			/// onCloudItemDetailSearched
			/// </java-name>
			[Register ("onCloudItemDetailSearched", "(Lcom/amap/api/services/cloud/CloudItemDetail;I)V", "GetOnCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_IHandler:Com.Amap.Api.Services.Cloud.CloudSearch/IOnCloudSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnCloudItemDetailSearched (global::Com.Amap.Api.Services.Cloud.CloudItemDetail? p0, int p1);

			/// <summary>
			/// <para>云图查询返回结果回调函数 </para>
			/// </summary>
			/// <java-name>
			/// onCloudSearched
			/// </java-name>
			[Register ("onCloudSearched", "(Lcom/amap/api/services/cloud/CloudResult;I)V", "GetOnCloudSearched_Lcom_amap_api_services_cloud_CloudResult_IHandler:Com.Amap.Api.Services.Cloud.CloudSearch/IOnCloudSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnCloudSearched (global::Com.Amap.Api.Services.Cloud.CloudResult? p0, int p1);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call it
		/// through IOnCloudSearchListener. The interface's Register attribute names this type as
		/// its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/services/cloud/CloudSearch$OnCloudSearchListener", DoNotGenerateAcw=true)]
		internal class IOnCloudSearchListenerInvoker : global::Java.Lang.Object, IOnCloudSearchListener {

			/// <summary>
			/// Peer table for the listener interface itself, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/cloud/CloudSearch$OnCloudSearchListener", typeof (IOnCloudSearchListenerInvoker));

			/// <summary>
			/// Handle of the interface class; Validate uses it to type-check incoming objects.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete runtime class of the wrapped object rather than the interface,
			/// because the interface has no implementation that could be called non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. Method IDs are resolved against it,
			/// and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java handle as IOnCloudSearchListener; transfer
			/// controls whether the reference passed in is consumed.
			/// </summary>
			public static IOnCloudSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnCloudSearchListener> (handle, transfer)!;
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so an object that does not implement the
			/// Java interface is rejected with InvalidCastException before any wrapper takes
			/// ownership of its handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.cloud.CloudSearch.OnCloudSearchListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes the field, so a second Dispose
			/// does not delete it again; then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnCloudSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which would be invalid once the
				// current JNI frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promotes it to a global reference so that the later OnCloudSearched and
				// OnCloudItemDetailSearched calls can resolve method IDs on any thread.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local class reference is no longer needed once the global one exists, so it
				// is released straight away.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static delegate cache for Java calls into a managed implementation of
			/// onCloudItemDetailSearched, such as the event implementor below.
			/// </summary>
			static Delegate? cb_onCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I;
#pragma warning disable 0169
			/// <summary>
			/// The interface's Register attribute points here by name; the runtime calls it when
			/// registering natives for any managed class that implements the interface.
			/// </summary>
			static Delegate GetOnCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_IHandler ()
			{
				if (cb_onCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I == null)
					cb_onCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I);
				return cb_onCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I;
			}

			/// <summary>
			/// Finds the managed listener behind native__this and forwards both arguments; the int
			/// arrives as a plain value and needs no conversion.
			/// </summary>
			static void n_OnCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Looks up the managed wrapper for the detail object without taking its reference;
				// a null Java detail arrives as null.
				global::Com.Amap.Api.Services.Cloud.CloudItemDetail? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudItemDetail> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCloudItemDetailSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance, because it is resolved against this
			/// instance's class_ref and not a shared class.
			/// </summary>
			IntPtr id_onCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I;
			public unsafe void OnCloudItemDetailSearched (global::Com.Amap.Api.Services.Cloud.CloudItemDetail? p0, int p1)
			{
				// Resolved on first call only; a mismatch with the Java method's name or signature
				// surfaces here as a JNI error.
				if (id_onCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I == IntPtr.Zero)
					id_onCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I = JNIEnv.GetMethodID (class_ref, "onCloudItemDetailSearched", "(Lcom/amap/api/services/cloud/CloudItemDetail;I)V");
				JValue* __args = stackalloc JValue [2];
				// JValue takes the detail object's handle, so a null detail becomes a Java null.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual dispatch on the Java object, so whatever class implements the interface
				// on the Java side handles the call.
				JNIEnv.CallVoidMethod (Handle, id_onCloudItemDetailSearched_Lcom_amap_api_services_cloud_CloudItemDetail_I, __args);
			}

			/// <summary>
			/// Static cache for the delegate through which Java reaches a managed onCloudSearched
			/// implementation.
			/// </summary>
			static Delegate? cb_onCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I;
#pragma warning disable 0169
			static Delegate GetOnCloudSearched_Lcom_amap_api_services_cloud_CloudResult_IHandler ()
			{
				if (cb_onCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I == null)
					cb_onCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I);
				return cb_onCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I;
			}

			/// <summary>
			/// Java-to-managed entry for onCloudSearched: resolves the listener and the result
			/// wrapper, then passes the int through unchanged.
			/// </summary>
			static void n_OnCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Amap.Api.Services.Cloud.CloudResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCloudSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onCloudSearched method ID, filled lazily like the detail
			/// one.
			/// </summary>
			IntPtr id_onCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I;
			public unsafe void OnCloudSearched (global::Com.Amap.Api.Services.Cloud.CloudResult? p0, int p1)
			{
				// The first call resolves the method ID against class_ref; later calls skip the
				// lookup.
				if (id_onCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I == IntPtr.Zero)
					id_onCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I = JNIEnv.GetMethodID (class_ref, "onCloudSearched", "(Lcom/amap/api/services/cloud/CloudResult;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the wrapped Java listener with the result handle and the int.
				JNIEnv.CallVoidMethod (Handle, id_onCloudSearched_Lcom_amap_api_services_cloud_CloudResult_I, __args);
			}
		}

		/// <summary>
		/// Immutable carrier for the two onCloudItemDetailSearched arguments; P0 and P1 return
		/// exactly the values given to the constructor.
		/// </summary>
		public class CloudItemDetailSearchedEventArgs : global::System.EventArgs {
			public CloudItemDetailSearchedEventArgs (global::Com.Amap.Api.Services.Cloud.CloudItemDetail? p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// Stored as passed; can be null when Java delivered a null detail.
			/// </summary>
			global::Com.Amap.Api.Services.Cloud.CloudItemDetail? p0;
			public global::Com.Amap.Api.Services.Cloud.CloudItemDetail? P0 {
				get { return p0; }
			}

			/// <summary>
			/// The callback's int argument, stored unchanged; no meaning is applied to it here.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Immutable carrier for the two onCloudSearched arguments, raised through the
		/// CloudSearched event.
		/// </summary>
		public class CloudSearchedEventArgs : global::System.EventArgs {
			public CloudSearchedEventArgs (global::Com.Amap.Api.Services.Cloud.CloudResult? p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// The search result as passed to the callback; may be null.
			/// </summary>
			global::Com.Amap.Api.Services.Cloud.CloudResult? p0;
			public global::Com.Amap.Api.Services.Cloud.CloudResult? P0 {
				get { return p0; }
			}

			/// <summary>
			/// The callback's int argument, kept exactly as Java delivered it.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// The Java name registered here gives this class a Java-callable counterpart, so a Java
		/// object can hold it as the listener and call back into it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/services/cloud/CloudSearch_OnCloudSearchListenerImplementor")]
		internal sealed class IOnCloudSearchListenerImplementor : global::Java.Lang.Object, IOnCloudSearchListener {

			/// <summary>
			/// The object passed as sender to every handler;
			/// __CreateIOnCloudSearchListenerImplementor supplies the owning CloudSearch.
			/// </summary>
			object sender;

			/// <summary>
			/// The base-constructor argument allocates the Java object through its no-argument
			/// constructor, and the wrapper takes ownership of the returned local reference.
			/// </summary>
			public IOnCloudSearchListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/cloud/CloudSearch_OnCloudSearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the handle exists, so any callback during
				// construction can find this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169

			/// <summary>
			/// Multicast delegate that the CloudItemDetailSearched accessors add to and remove
			/// from; null means no detail handlers.
			/// </summary>
			public EventHandler<global::Com.Amap.Api.Services.Cloud.CloudSearch.CloudItemDetailSearchedEventArgs>? OnCloudItemDetailSearchedHandler;
#pragma warning restore 0169

			public void OnCloudItemDetailSearched (global::Com.Amap.Api.Services.Cloud.CloudItemDetail? p0, int p1)
			{
				// Copies the delegate to a local before the null check, so a handler removed on
				// another thread between the check and the call cannot cause a
				// NullReferenceException.
				var __h = OnCloudItemDetailSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Cloud.CloudSearch.CloudItemDetailSearchedEventArgs (p0, p1));
			}

			/// <summary>
			/// True only when both delegates are null. The remove accessors use it to decide when
			/// to detach the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnCloudSearchListenerImplementor value)
			{
				return value.OnCloudItemDetailSearchedHandler == null && value.OnCloudSearchedHandler == null;
			}
#pragma warning disable 0169

			/// <summary>
			/// Multicast delegate behind the CloudSearched event; null when no search handlers are
			/// attached.
			/// </summary>
			public EventHandler<global::Com.Amap.Api.Services.Cloud.CloudSearch.CloudSearchedEventArgs>? OnCloudSearchedHandler;
#pragma warning restore 0169

			public void OnCloudSearched (global::Com.Amap.Api.Services.Cloud.CloudResult? p0, int p1)
			{
				// Same local-copy pattern, so removal on another thread cannot null the delegate
				// after the check.
				var __h = OnCloudSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Cloud.CloudSearch.CloudSearchedEventArgs (p0, p1));
			}
		}

		/// <summary>
		/// <para>查询条件 </para>
		/// </summary>
		/// <java-name>
		/// com/amap/api/services/cloud/CloudSearch$Query
		/// </java-name>
		[global::Android.Runtime.Register ("com/amap/api/services/cloud/CloudSearch$Query", DoNotGenerateAcw=true)]
		public class Query : global::Java.Lang.Object, global::Java.Lang.ICloneable {
			/// <summary>
			/// Peer table for the Java query class; each property accessor and method below
			/// resolves its Java method through it by id string.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/cloud/CloudSearch$Query", typeof (Query));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java query, for example the one returned by Clone.
			/// </summary>
			protected Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// <para>查询类构造函数，创建CloudSearch.Query对象，可以不给create_time，update_time赋值</para>
			/// </summary>
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/amap/api/services/cloud/CloudSearch$SearchBound;)V", "")]
			public unsafe Query (string? p0, string? p1, global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound? p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the handle is already set, that is, when the runtime is
				// wrapping a Java query that already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java local references, or Java null for a null string; they
				// are deleted in the finally block after construction.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The SearchBound passes by handle; a null bound reaches the Java constructor
					// as null.
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// The signature string picks the Java constructor that takes two strings and a
					// SearchBound; it must match the Register attribute.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/amap/api/services/cloud/CloudSearch$SearchBound;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/amap/api/services/cloud/CloudSearch$SearchBound;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					// Keeps the bound wrapper reachable until Java construction is done with its
					// handle.
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// <para>获取查询范围 </para>
			/// </summary>
			/// <returns>
			/// 查询范围
			/// </returns>
			/// <java-name>
			/// getBound
			/// </java-name>
			public virtual unsafe global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound? Bound {
				// Each get goes to Java; nothing is cached in managed code, so the value reflects
				// whatever was last set on the Java side.
				[Register ("getBound", "()Lcom/amap/api/services/cloud/CloudSearch$SearchBound;", "GetGetBoundHandler")]
				get {
					// The const "name.signature" string is the peer table's cache key for this
					// method.
					const string __id = "getBound.()Lcom/amap/api/services/cloud/CloudSearch$SearchBound;";
					try {
						// A zero-length argument array still gives the invoke call a valid
						// pointer.
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// TransferLocalRef makes the returned wrapper own the local reference; a
						// null Java bound yields null.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
				// Sends the bound's handle, or Java null for null, and keeps the wrapper alive
				// through the call.
				[Register ("setBound", "(Lcom/amap/api/services/cloud/CloudSearch$SearchBound;)V", "GetSetBound_Lcom_amap_api_services_cloud_CloudSearch_SearchBound_Handler")]
				set {
					const string __id = "setBound.(Lcom/amap/api/services/cloud/CloudSearch$SearchBound;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}
			/// <summary>
			/// Static delegate cache for Java calls to getBound on a managed subclass.
			/// </summary>
			static Delegate cb_getBound;
#pragma warning disable 0169
			static Delegate GetGetBoundHandler ()
			{
				if (cb_getBound == null)
					cb_getBound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBound);
				return cb_getBound;
			}

			/// <summary>
			/// Converts the managed property value back to a new local reference for Java; a null
			/// bound becomes IntPtr.Zero.
			/// </summary>
			static IntPtr n_GetBound (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bound);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static delegate cache for Java calls to setBound on a managed subclass.
			/// </summary>
			static Delegate cb_setBound_Lcom_amap_api_services_cloud_CloudSearch_SearchBound_;
#pragma warning disable 0169
			static Delegate GetSetBound_Lcom_amap_api_services_cloud_CloudSearch_SearchBound_Handler ()
			{
				if (cb_setBound_Lcom_amap_api_services_cloud_CloudSearch_SearchBound_ == null)
					cb_setBound_Lcom_amap_api_services_cloud_CloudSearch_SearchBound_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBound_Lcom_amap_api_services_cloud_CloudSearch_SearchBound_);
				return cb_setBound_Lcom_amap_api_services_cloud_CloudSearch_SearchBound_;
			}

			/// <summary>
			/// Resolves the incoming bound to its managed wrapper, then assigns through the
			/// property so a managed override of the setter runs.
			/// </summary>
			static void n_SetBound_Lcom_amap_api_services_cloud_CloudSearch_SearchBound_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Bound = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取查询属性参数</para>
			/// </summary>
			[global::System.Obsolete (@"deprecated")]
			public virtual unsafe string? FilterNumString {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.Query']/method[@name='getFilterNumString' and count(parameter)=0]"
				[Register ("getFilterNumString", "()Ljava/lang/String;", "GetGetFilterNumStringHandler")]
				get {
					// Read-only and marked obsolete; the string is read fresh from Java on each
					// get and copied into a managed string.
					const string __id = "getFilterNumString.()Ljava/lang/String;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// GetString copies the Java string and releases the local reference
						// because of TransferLocalRef; a null Java string gives null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for Java reaching an overridden FilterNumString getter.
			/// </summary>
			static Delegate cb_getFilterNumString;
#pragma warning disable 0169
			/// <summary>
			/// Marked obsolete like the property it serves.
			/// </summary>
			[global::System.Obsolete (@"deprecated")]
			static Delegate GetGetFilterNumStringHandler ()
			{
				if (cb_getFilterNumString == null)
					cb_getFilterNumString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterNumString);
				return cb_getFilterNumString;
			}

			/// <summary>
			/// Returns a new Java string built from the managed getter's value; a null value goes
			/// back to Java as null.
			/// </summary>
			[global::System.Obsolete (@"deprecated")]
			static IntPtr n_GetFilterNumString (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FilterNumString);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取返回二次开发属性参数</para>
			/// </summary>
			public virtual unsafe string? FilterString {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.Query']/method[@name='getFilterString' and count(parameter)=0]"
				[Register ("getFilterString", "()Ljava/lang/String;", "GetGetFilterStringHandler")]
				get {
					// Read-only string read from Java on each get; the Java side presumably builds
					// it from AddFilterString calls, and this wrapper exposes no setter.
					const string __id = "getFilterString.()Ljava/lang/String;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for a managed override of the FilterString getter.
			/// </summary>
			static Delegate cb_getFilterString;
#pragma warning disable 0169
			static Delegate GetGetFilterStringHandler ()
			{
				if (cb_getFilterString == null)
					cb_getFilterString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterString);
				return cb_getFilterString;
			}

			/// <summary>
			/// Java-to-managed getter entry; the managed result is turned into a new Java string
			/// local reference for the caller.
			/// </summary>
			static IntPtr n_GetFilterString (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FilterString);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>云图检索页码 ，从1开始</para>
			/// </summary>
			/// <java-name>
			/// pageNum
			/// </java-name>
			public virtual unsafe int PageNum {
				// Read and written through Java on every access. The int passes by value, and the
				// wrapper applies no range check, so rules about the page number are left to Java.
				[Register ("getPageNum", "()I", "GetGetPageNumHandler")]
				get {
					const string __id = "getPageNum.()I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
						// The int comes back directly from the Java method; there is no reference
						// to release.
						return __rm;
					} finally {
					}
				}
				// The value is passed as a primitive, so the finally block has nothing to release.
				[Register ("setPageNum", "(I)V", "GetSetPageNum_IHandler")]
				set {
					const string __id = "setPageNum.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for Java reaching a managed override of the PageNum getter.
			/// </summary>
			static Delegate cb_getPageNum;
#pragma warning disable 0169
			static Delegate GetGetPageNumHandler ()
			{
				if (cb_getPageNum == null)
					cb_getPageNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPageNum);
				return cb_getPageNum;
			}

			/// <summary>
			/// Returns the managed property value straight to Java as an int.
			/// </summary>
			static int n_GetPageNum (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PageNum;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for Java reaching a managed override of the PageNum setter.
			/// </summary>
			static Delegate cb_setPageNum_I;
#pragma warning disable 0169
			static Delegate GetSetPageNum_IHandler ()
			{
				if (cb_setPageNum_I == null)
					cb_setPageNum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPageNum_I);
				return cb_setPageNum_I;
			}

			/// <summary>
			/// Assigns through the property, so an override of the setter in a subclass receives
			/// the value.
			/// </summary>
			static void n_SetPageNum_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PageNum = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>云图检索每页结果数 </para>
			/// </summary>
			/// <java-name>
			/// pageSize
			/// </java-name>
			public virtual unsafe int PageSize {
				// Page size held only on the Java side; like PageNum, the wrapper passes the int
				// through without validation.
				[Register ("getPageSize", "()I", "GetGetPageSizeHandler")]
				get {
					const string __id = "getPageSize.()I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
						return __rm;
					} finally {
					}
				}
				// Setting writes straight to Java; a later get reads it back from there.
				[Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
				set {
					const string __id = "setPageSize.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for Java calls to getPageSize on a managed subclass.
			/// </summary>
			static Delegate cb_getPageSize;
#pragma warning disable 0169
			static Delegate GetGetPageSizeHandler ()
			{
				if (cb_getPageSize == null)
					cb_getPageSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPageSize);
				return cb_getPageSize;
			}

			/// <summary>
			/// Java-to-managed getter entry for the page size.
			/// </summary>
			static int n_GetPageSize (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PageSize;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for Java calls to setPageSize on a managed subclass.
			/// </summary>
			static Delegate cb_setPageSize_I;
#pragma warning disable 0169
			static Delegate GetSetPageSize_IHandler ()
			{
				if (cb_setPageSize_I == null)
					cb_setPageSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPageSize_I);
				return cb_setPageSize_I;
			}

			/// <summary>
			/// Forwards the Java int to the managed setter unchanged.
			/// </summary>
			static void n_SetPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PageSize = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取查询文本属性参数</para>
			/// </summary>
			public virtual unsafe string? QueryString {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.Query']/method[@name='getQueryString' and count(parameter)=0]"
				[Register ("getQueryString", "()Ljava/lang/String;", "GetGetQueryStringHandler")]
				get {
					// Read-only; the value presumably originates from the query string passed to
					// the constructor, and it is fetched from Java each time.
					const string __id = "getQueryString.()Ljava/lang/String;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// Copies the Java string into managed code and releases the local
						// reference; null stays null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for a managed override of the QueryString getter.
			/// </summary>
			static Delegate cb_getQueryString;
#pragma warning disable 0169
			static Delegate GetGetQueryStringHandler ()
			{
				if (cb_getQueryString == null)
					cb_getQueryString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQueryString);
				return cb_getQueryString;
			}

			/// <summary>
			/// Wraps the managed getter's result as a new Java string for the caller.
			/// </summary>
			static IntPtr n_GetQueryString (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.QueryString);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>设置，获取返回结果排序规则</para>
			/// </summary>
			/// <java-name>
			/// sortingrules
			/// </java-name>
			public virtual unsafe global::Com.Amap.Api.Services.Cloud.CloudSearch.Sortingrules? Sortingrules {
				// The getter returns a managed wrapper for the Java sort-rule object, which is
				// null if none is set.
				[Register ("getSortingrules", "()Lcom/amap/api/services/cloud/CloudSearch$Sortingrules;", "GetGetSortingrulesHandler")]
				get {
					const string __id = "getSortingrules.()Lcom/amap/api/services/cloud/CloudSearch$Sortingrules;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// The wrapper takes ownership of the returned local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Sortingrules> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
				// Passes the rule's handle, or a Java null to clear it, and keeps the wrapper
				// alive until the call returns.
				[Register ("setSortingrules", "(Lcom/amap/api/services/cloud/CloudSearch$Sortingrules;)V", "GetSetSortingrules_Lcom_amap_api_services_cloud_CloudSearch_Sortingrules_Handler")]
				set {
					const string __id = "setSortingrules.(Lcom/amap/api/services/cloud/CloudSearch$Sortingrules;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}
			/// <summary>
			/// Delegate cache for Java calls to getSortingrules on a managed subclass.
			/// </summary>
			static Delegate cb_getSortingrules;
#pragma warning disable 0169
			static Delegate GetGetSortingrulesHandler ()
			{
				if (cb_getSortingrules == null)
					cb_getSortingrules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSortingrules);
				return cb_getSortingrules;
			}

			/// <summary>
			/// Hands Java a new local reference to the managed property's object, or IntPtr.Zero
			/// for null.
			/// </summary>
			static IntPtr n_GetSortingrules (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Sortingrules);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for Java calls to setSortingrules on a managed subclass.
			/// </summary>
			static Delegate cb_setSortingrules_Lcom_amap_api_services_cloud_CloudSearch_Sortingrules_;
#pragma warning disable 0169
			static Delegate GetSetSortingrules_Lcom_amap_api_services_cloud_CloudSearch_Sortingrules_Handler ()
			{
				if (cb_setSortingrules_Lcom_amap_api_services_cloud_CloudSearch_Sortingrules_ == null)
					cb_setSortingrules_Lcom_amap_api_services_cloud_CloudSearch_Sortingrules_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSortingrules_Lcom_amap_api_services_cloud_CloudSearch_Sortingrules_);
				return cb_setSortingrules_Lcom_amap_api_services_cloud_CloudSearch_Sortingrules_;
			}

			/// <summary>
			/// Resolves the incoming rule object to its wrapper, then assigns it through the
			/// managed property.
			/// </summary>
			static void n_SetSortingrules_Lcom_amap_api_services_cloud_CloudSearch_Sortingrules_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Sortingrules? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Sortingrules> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Sortingrules = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>云图检索用户标识 </para>
			/// </summary>
			/// <java-name>
			/// tableID
			/// </java-name>
			public virtual unsafe string? TableID {
				// Table identifier stored on the Java query; each get copies a fresh managed
				// string.
				[Register ("getTableID", "()Ljava/lang/String;", "GetGetTableIDHandler")]
				get {
					const string __id = "getTableID.()Ljava/lang/String;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// The setter turns the value into a Java string local reference and deletes it
				// after the call, even if the call throws.
				[Register ("setTableID", "(Ljava/lang/String;)V", "GetSetTableID_Ljava_lang_String_Handler")]
				set {
					const string __id = "setTableID.(Ljava/lang/String;)V";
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
			/// <summary>
			/// Delegate cache for a managed override of the TableID getter.
			/// </summary>
			static Delegate cb_getTableID;
#pragma warning disable 0169
			static Delegate GetGetTableIDHandler ()
			{
				if (cb_getTableID == null)
					cb_getTableID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableID);
				return cb_getTableID;
			}

			/// <summary>
			/// Converts the managed getter's result into a new Java string; null becomes a Java
			/// null.
			/// </summary>
			static IntPtr n_GetTableID (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TableID);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for a managed override of the TableID setter.
			/// </summary>
			static Delegate cb_setTableID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTableID_Ljava_lang_String_Handler ()
			{
				if (cb_setTableID_Ljava_lang_String_ == null)
					cb_setTableID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTableID_Ljava_lang_String_);
				return cb_setTableID_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string into managed code, then assigns it through the property.
			/// </summary>
			static void n_SetTableID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.TableID = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>增加数值型字段的筛选 示例 addFilterNum("_id",10f,60f); addFilterNum("_id",10f,null); addFilterNum("_id",null,60f);</para>
			/// </summary>
			/// <java-name>
			/// addFilterNum
			/// </java-name>
			[global::System.Obsolete (@"deprecated")]
			[Register ("addFilterNum", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddFilterNum_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void AddFilterNum (string? p0, string? p1, string? p2)
			{
				// All three strings are converted separately. The summary's examples pass null for
				// one end of the range, and a null string here reaches Java as a null reference,
				// so an open-ended filter survives the crossing.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// Adds a filter on the Java query; nothing is kept in managed state, so only
					// the Java object records it.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("addFilterNum.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the three local references in the finally block, whatever the
					// call's outcome.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Delegate cache for Java reaching a managed override of AddFilterNum.
			/// </summary>
			static Delegate cb_addFilterNum_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Obsolete, like AddFilterNum itself.
			/// </summary>
			[global::System.Obsolete (@"deprecated")]
			static Delegate GetAddFilterNum_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_addFilterNum_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_addFilterNum_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AddFilterNum_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_addFilterNum_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the three Java strings, nulls included, and forwards them to the managed
			/// method.
			/// </summary>
			[global::System.Obsolete (@"deprecated")]
			static void n_AddFilterNum_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.AddFilterNum (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>增加文本型字段的筛选</para>
			/// </summary>
			/// <java-name>
			/// addFilterString
			/// </java-name>
			[Register ("addFilterString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddFilterString_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void AddFilterString (string? p0, string? p1)
			{
				// Converts the field name and value to Java strings, either of which may be null,
				// and deletes both after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Only the Java query records the filter; FilterString is where it can be read
					// back.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("addFilterString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Delegate cache for a managed override of AddFilterString.
			/// </summary>
			static Delegate cb_addFilterString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAddFilterString_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_addFilterString_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_addFilterString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddFilterString_Ljava_lang_String_Ljava_lang_String_);
				return cb_addFilterString_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry: copies both strings and forwards them to the virtual method.
			/// </summary>
			static void n_AddFilterString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.AddFilterString (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns a new managed wrapper around the Java object produced by clone.
			/// </summary>
			[Register ("clone", "()Lcom/amap/api/services/cloud/CloudSearch$Query;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Cloud.CloudSearch.Query? Clone ()
			{
				const string __id = "clone.()Lcom/amap/api/services/cloud/CloudSearch$Query;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The clone's local reference is owned by the new wrapper; changes to the
					// clone go to a different Java object from this query's handle.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calling clone on a managed subclass.
			/// </summary>
			static Delegate cb_clone;
#pragma warning disable 0169
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Returns the managed Clone result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Clone ());
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>查询类的内容比较 </para>
			/// </summary>
			/// <java-name>
			/// queryEquals
			/// </java-name>
			[Register ("queryEquals", "(Lcom/amap/api/services/cloud/CloudSearch$Query;)Z", "GetQueryEquals_Lcom_amap_api_services_cloud_CloudSearch_Query_Handler")]
			public virtual unsafe bool QueryEquals (global::Com.Amap.Api.Services.Cloud.CloudSearch.Query? p0)
			{
				// Content comparison done entirely by the Java method; a null argument reaches it
				// as a Java null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// The boolean comes back directly from Java; this is separate from Equals on
					// the managed wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("queryEquals.(Lcom/amap/api/services/cloud/CloudSearch$Query;)Z", this, __args);
					return __rm;
				} finally {
					// Keeps the other query's wrapper alive until the comparison has used its
					// handle.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for a managed override of QueryEquals.
			/// </summary>
			static Delegate cb_queryEquals_Lcom_amap_api_services_cloud_CloudSearch_Query_;
#pragma warning disable 0169
			static Delegate GetQueryEquals_Lcom_amap_api_services_cloud_CloudSearch_Query_Handler ()
			{
				if (cb_queryEquals_Lcom_amap_api_services_cloud_CloudSearch_Query_ == null)
					cb_queryEquals_Lcom_amap_api_services_cloud_CloudSearch_Query_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_QueryEquals_Lcom_amap_api_services_cloud_CloudSearch_Query_);
				return cb_queryEquals_Lcom_amap_api_services_cloud_CloudSearch_Query_;
			}

			/// <summary>
			/// Resolves both Java queries to managed wrappers and returns the managed method's
			/// boolean to Java.
			/// </summary>
			static bool n_QueryEquals_Lcom_amap_api_services_cloud_CloudSearch_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Amap.Api.Services.Cloud.CloudSearch.Query? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.QueryEquals (p0);
				return __ret;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// <para>搜索范围 </para>
		/// </summary>
		/// <java-name>
		/// com/amap/api/services/cloud/CloudSearch$SearchBound
		/// </java-name>
		[global::Android.Runtime.Register ("com/amap/api/services/cloud/CloudSearch$SearchBound", DoNotGenerateAcw=true)]
		public class SearchBound : global::Java.Lang.Object, global::Java.Lang.ICloneable {
			/// <summary>
			/// Peer table for the Java search-area class. The four constructors differ only in the
			/// JNI signature they pass when creating the Java object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/cloud/CloudSearch$SearchBound", typeof (SearchBound));

			/// <summary>
			/// Handle of the Java search-area class, shared by every SearchBound.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Used when wrapping an existing Java bound, such as one returned by Query.Bound or
			/// Clone.
			/// </summary>
			protected SearchBound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Being const, these strings are copied into calling assemblies at compile time, so
			/// changing one here does not affect code built against the old value.
			/// </summary>
			[Register ("BOUND_SHAPE")]
			public const string BoundShape = (string) "Bound";
			[Register ("LOCAL_SHAPE")]
			public const string LocalShape = (string) "Local";
			[Register ("POLYGON_SHAPE")]
			public const string PolygonShape = (string) "Polygon";
			[Register ("RECTANGLE_SHAPE")]
			public const string RectangleShape = (string) "Rectangle";
			/// <summary>
			/// <para>搜索范围类构造函数，查找矩型范围</para>
			/// </summary>
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
			public unsafe SearchBound (global::Com.Amap.Api.Services.Core.LatLonPoint? p0, global::Com.Amap.Api.Services.Core.LatLonPoint? p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already attached a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Either corner may be null and is then passed to Java as null; whether Java
					// accepts that is not decided here.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					// The two-point signature selects the rectangle constructor described in the
					// summary.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", this, __args);
				} finally {
					// Keeps both point wrappers reachable until Java construction has used their
					// handles.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// <para>搜索范围类构造函数，查找周边范围</para>
			/// </summary>
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;I)V", "")]
			public unsafe SearchBound (global::Com.Amap.Api.Services.Core.LatLonPoint? p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the handle already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// The int radius passes by value, with no range check in the wrapper.
					__args [1] = new JniArgumentValue (p1);
					// The point-plus-int signature selects the constructor that searches around a
					// centre point.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;I)V", this, __args);
				} finally {
					// Only the point needs keeping alive; the int has no managed object behind it.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// <para>搜素范围类构造函数，查找范围为城市范围</para>
			/// </summary>
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe SearchBound (string? p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime is wrapping an existing Java bound.
				if (Handle != IntPtr.Zero)
					return;

				// The city name becomes a Java string local reference, or null, and is deleted
				// after construction.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The single-string signature selects the city-area constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// <para>搜索范围类构造函数，查找多边形范围</para>
			/// </summary>
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe SearchBound (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>? p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation for an existing Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Turns the managed list into a Java List local reference; a null list gives
				// IntPtr.Zero.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The java.util.List signature selects the polygon constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
				} finally {
					// Deletes the list's local reference and keeps the managed list reachable
					// until construction is finished.
					JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// <para>获取中心点坐标</para>
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint? Center {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.SearchBound']/method[@name='getCenter' and count(parameter)=0]"
				[Register ("getCenter", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetCenterHandler")]
				get {
					// Read-only; the centre point is fetched from Java each time and wrapped in a
					// new or existing managed peer.
					const string __id = "getCenter.()Lcom/amap/api/services/core/LatLonPoint;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// A null Java point gives null; otherwise the wrapper owns the returned
						// local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for a managed override of the Center getter.
			/// </summary>
			static Delegate cb_getCenter;
#pragma warning disable 0169
			static Delegate GetGetCenterHandler ()
			{
				if (cb_getCenter == null)
					cb_getCenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCenter);
				return cb_getCenter;
			}

			/// <summary>
			/// Returns the managed Center value to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetCenter (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Center);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取城市的搜索范围属性参数</para>
			/// </summary>
			public virtual unsafe string? City {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.SearchBound']/method[@name='getCity' and count(parameter)=0]"
				[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
				get {
					// Read-only city string, copied from Java on each get; it may be null for
					// bounds built without a city.
					const string __id = "getCity.()Ljava/lang/String;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for Java calling getCity on a managed subclass.
			/// </summary>
			static Delegate cb_getCity;
#pragma warning disable 0169
			static Delegate GetGetCityHandler ()
			{
				if (cb_getCity == null)
					cb_getCity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCity);
				return cb_getCity;
			}

			/// <summary>
			/// Builds a Java string from the managed getter's value for the caller.
			/// </summary>
			static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.City);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取矩形范围属性中左下角的属性参数</para>
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint? LowerLeft {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.SearchBound']/method[@name='getLowerLeft' and count(parameter)=0]"
				[Register ("getLowerLeft", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetLowerLeftHandler")]
				get {
					// Read-only corner point read from Java on each access.
					const string __id = "getLowerLeft.()Lcom/amap/api/services/core/LatLonPoint;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for a managed override of the LowerLeft getter.
			/// </summary>
			static Delegate cb_getLowerLeft;
#pragma warning disable 0169
			static Delegate GetGetLowerLeftHandler ()
			{
				if (cb_getLowerLeft == null)
					cb_getLowerLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLowerLeft);
				return cb_getLowerLeft;
			}

			/// <summary>
			/// Returns the managed corner point to Java as a new local reference, or IntPtr.Zero if
			/// null.
			/// </summary>
			static IntPtr n_GetLowerLeft (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LowerLeft);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取多边形范围属性参数</para>
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>? PolyGonList {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.SearchBound']/method[@name='getPolyGonList' and count(parameter)=0]"
				[Register ("getPolyGonList", "()Ljava/util/List;", "GetGetPolyGonListHandler")]
				get {
					// Read-only polygon vertices; each get wraps the Java list afresh.
					const string __id = "getPolyGonList.()Ljava/util/List;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// FromJniHandle presents the returned Java list as an IList and takes
						// ownership of the local reference; a null Java list gives null.
						return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for a managed override of the PolyGonList getter.
			/// </summary>
			static Delegate cb_getPolyGonList;
#pragma warning disable 0169
			static Delegate GetGetPolyGonListHandler ()
			{
				if (cb_getPolyGonList == null)
					cb_getPolyGonList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPolyGonList);
				return cb_getPolyGonList;
			}

			/// <summary>
			/// Converts the managed list back to a Java List local reference for the caller.
			/// </summary>
			static IntPtr n_GetPolyGonList (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PolyGonList);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取搜索范围</para>
			/// </summary>
			public virtual unsafe int Range {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.SearchBound']/method[@name='getRange' and count(parameter)=0]"
				[Register ("getRange", "()I", "GetGetRangeHandler")]
				get {
					// Read-only int read from Java; no managed copy is kept.
					const string __id = "getRange.()I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
						return __rm;
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for a managed override of the Range getter.
			/// </summary>
			static Delegate cb_getRange;
#pragma warning disable 0169
			static Delegate GetGetRangeHandler ()
			{
				if (cb_getRange == null)
					cb_getRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRange);
				return cb_getRange;
			}

			/// <summary>
			/// Returns the managed Range value directly to Java as an int.
			/// </summary>
			static int n_GetRange (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Range;
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取搜索范围的形状</para>
			/// </summary>
			public virtual unsafe string? Shape {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.SearchBound']/method[@name='getShape' and count(parameter)=0]"
				[Register ("getShape", "()Ljava/lang/String;", "GetGetShapeHandler")]
				get {
					// Read-only string read from Java. Compare it by value with the shape
					// constants above, since reference equality across the JNI copy is not
					// guaranteed.
					const string __id = "getShape.()Ljava/lang/String;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for a managed override of the Shape getter.
			/// </summary>
			static Delegate cb_getShape;
#pragma warning disable 0169
			static Delegate GetGetShapeHandler ()
			{
				if (cb_getShape == null)
					cb_getShape = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShape);
				return cb_getShape;
			}

			/// <summary>
			/// Builds a new Java string from the managed getter's value.
			/// </summary>
			static IntPtr n_GetShape (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Shape);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>获取矩形范围属性中右上角的属性参数</para>
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint? UpperRight {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudSearch.SearchBound']/method[@name='getUpperRight' and count(parameter)=0]"
				[Register ("getUpperRight", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetUpperRightHandler")]
				get {
					// Read-only corner point, fetched from Java on every get.
					const string __id = "getUpperRight.()Lcom/amap/api/services/core/LatLonPoint;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [0];
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for a managed override of the UpperRight getter.
			/// </summary>
			static Delegate cb_getUpperRight;
#pragma warning disable 0169
			static Delegate GetGetUpperRightHandler ()
			{
				if (cb_getUpperRight == null)
					cb_getUpperRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpperRight);
				return cb_getUpperRight;
			}

			/// <summary>
			/// Returns the managed corner point to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetUpperRight (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpperRight);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>重写clone方法，拷贝一个当前的mbound对象</para>
			/// </summary>
			/// <java-name>
			/// clone
			/// </java-name>
			[Register ("clone", "()Lcom/amap/api/services/cloud/CloudSearch$SearchBound;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound? Clone ()
			{
				// Returns a managed wrapper around the Java clone, owning its local reference.
				const string __id = "clone.()Lcom/amap/api/services/cloud/CloudSearch$SearchBound;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calling clone on a managed subclass of SearchBound; separate
			/// from the Query field with the same name.
			/// </summary>
			static Delegate cb_clone;
#pragma warning disable 0169
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Hands the managed Clone result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Clone ());
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Wraps the Java sort-rule object that Query.Sortingrules takes. It has only constructors
		/// and two constants, so every setting is fixed when the object is created.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/services/cloud/CloudSearch$Sortingrules", DoNotGenerateAcw=true)]
		public class Sortingrules : global::Java.Lang.Object {
			/// <summary>
			/// Peer table for the Java sort-rule class, used by both constructors.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/cloud/CloudSearch$Sortingrules", typeof (Sortingrules));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected Sortingrules (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Int constants mirrored from the Java class. Being const, their values are compiled
			/// into callers.
			/// </summary>
			[Register ("DISTANCE")]
			public const int Distance = (int) 1;
			[Register ("WEIGHT")]
			public const int Weight = (int) 0;
			/// <summary>
			/// <para>Sortingrules类的构造函数，通过表名进行一个结果的排序规则设置</para>
			/// </summary>
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[Register (".ctor", "(I)V", "")]
			public unsafe Sortingrules (int p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime is attaching an existing Java object.
				if (Handle != IntPtr.Zero)
					return;

				// There is no try/finally here because the only argument is a primitive int, so
				// there is nothing to release or keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the int constructor on the Java object that has just been allocated.
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}

			/// <summary>
			/// <para>Sortingrules类构造函数，通过表名进行一个字段排序规则的设置</para>
			/// </summary>
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
			public unsafe Sortingrules (string? p0, bool p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle is already present.
				if (Handle != IntPtr.Zero)
					return;

				// The field name becomes a Java string local reference, or null, and the bool
				// passes by value as a JNI boolean.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// The string-plus-boolean signature selects the constructor that sets a sort
					// rule on a single field.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
				} finally {
					// Only the string's local reference needs deleting; the bool has no reference
					// behind it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
