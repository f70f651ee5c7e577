/*
 * Lets managed code read a Java PoiResult object and build one through JNI. One shared
 * peer-members table resolves the Java class and its methods. Each property getter calls the
 * matching Java getter on the wrapped instance and turns the returned reference into a managed
 * wrapper or list. The static factory turns managed lists into temporary Java lists, passes all
 * seven arguments to the Java factory method, and releases those temporary references afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Poisearch;
using Java.Interop;
using Java.Lang;

namespace Com.Amap.Api.Services.Poisearch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiResult", DoNotGenerateAcw=true)]
	public sealed class PoiResult : global::Java.Lang.Object {

		/// <summary>
		/// Every property and the factory look up Java methods through this table by their
		/// name-plus-signature __id strings. Each string must match the Java method's JNI signature
		/// exactly, or the lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/poisearch/PoiResult", typeof (PoiResult));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type as every other member
		/// here.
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
		/// This class handle and the managed type below both come from _members, so the base
		/// Java.Lang.Object sees PoiResult itself as the threshold class and type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes ownership
		/// of the handle. The constructor is internal, so outside code gets instances from the
		/// factory or from other API results.
		/// </summary>
		internal PoiResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiResult']/method[@name='getBound' and count(parameter)=0]"
		public unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound {
			[Register ("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "")]
			get {
				const string __id = "getBound.()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;";
				// The call is nonvirtual, so the getBound that runs is the one PoiResult declares.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				try {
					// TransferLocalRef hands the local reference to the wrapper, so nothing is
					// deleted here; a null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiResult']/method[@name='getPageCount' and count(parameter)=0]"
		public unsafe int PageCount {
			[Register ("getPageCount", "()I", "")]
			get {
				const string __id = "getPageCount.()I";
				// The int comes back directly as a primitive, so there is no reference to wrap or
				// release.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiResult']/method[@name='getPois' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.PoiItem> Pois {
			[Register ("getPois", "()Ljava/util/ArrayList;", "")]
			get {
				const string __id = "getPois.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				try {
					// FromJniHandle takes over the local reference to the returned ArrayList and
					// exposes it as a managed IList of PoiItem wrappers.
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.PoiItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiResult']/method[@name='getQuery' and count(parameter)=0]"
		public unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query Query {
			[Register ("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "")]
			get {
				const string __id = "getQuery.()Lcom/amap/api/services/poisearch/PoiSearch$Query;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiResult']/method[@name='getSearchSuggestionCitys' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.SuggestionCity> SearchSuggestionCitys {
			[Register ("getSearchSuggestionCitys", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSearchSuggestionCitys.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				try {
					// Same pattern as Pois, but the Java signature declares List rather than
					// ArrayList.
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.SuggestionCity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiResult']/method[@name='getSearchSuggestionKeywords' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string> SearchSuggestionKeywords {
			[Register ("getSearchSuggestionKeywords", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSearchSuggestionKeywords.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				try {
					// Here the list elements are Java strings, seen as managed string values.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiResult']/method[@name='createPagedResult' and count(parameter)=7 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.Query'] and parameter[2][@type='com.amap.api.services.poisearch.PoiSearch.SearchBound'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.util.ArrayList']]"
		[Register ("createPagedResult", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;Ljava/util/List;Ljava/util/List;IILjava/util/ArrayList;)Lcom/amap/api/services/poisearch/PoiResult;", "")]
		public static unsafe global::Com.Amap.Api.Services.Poisearch.PoiResult CreatePagedResult (global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0, global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound p1, global::System.Collections.Generic.IList<string> p2, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.SuggestionCity> p3, int p4, int p5, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.PoiItem> p6) {
			// The signature declares java.util.List for the third and fourth parameters and
			// java.util.ArrayList for the seventh, which is why p6 maps to a different JNI type
			// than p2 and p3.
			const string __id = "createPagedResult.(Lcom/amap/api/services/poisearch/PoiSearch$Query;Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;Ljava/util/List;Ljava/util/List;IILjava/util/ArrayList;)Lcom/amap/api/services/poisearch/PoiResult;";
			// The three managed lists become Java local references before the try, so the finally
			// block can always delete them, even if the Java call throws.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.SuggestionCity>.ToLocalJniHandle (p3);
			IntPtr native_p6 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.PoiItem>.ToLocalJniHandle (p6);
			try {
				// The seven slots follow the Java parameter order: p0 and p1 as object handles, p2
				// and p3 as lists, p4 and p5 as ints, then p6.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null managed argument is sent as a null Java reference (IntPtr.Zero) instead
				// of raising an error here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				// This is a static call, so no instance handle is passed, only the class through
				// _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary list references are released here; the result was already handed
				// to its wrapper in the return expression. Without these deletes, repeated calls
				// would fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				// Keeps the managed argument objects reachable until the Java call has finished
				// using their handles, so a collection in the middle of the call cannot release
				// the Java objects behind them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p6);
			}
		}
	}
}
