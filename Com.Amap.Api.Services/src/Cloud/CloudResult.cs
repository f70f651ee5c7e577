using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Amap.Api.Services.Cloud
{
	/// <summary>
	/// <para>The query result.</para>
	/// </summary>
	/// <remarks>
	/// <para>The query result.</para>
	/// </remarks>
	[Register ("com/amap/api/services/cloud/CloudResult", DoNotGenerateAcw=true)]
	public sealed class CloudResult : global::Java.Lang.Object {

	/// <summary>
	/// Member lookups are cached per type; the class name string must match the Java class for
	/// every call below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/cloud/CloudResult", typeof (CloudResult));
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

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Internal because results come only from Java or from CreatePagedResult, never from direct
	/// construction.
	/// </summary>
	internal CloudResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// <para>Gets the search bound of the query.</para>
		/// </summary>
		public unsafe global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound Bound {
			[Register ("getBound", "()Lcom/amap/api/services/cloud/CloudSearch$SearchBound;", "")]
			get {
				// Non-virtual calls are safe here because the class is sealed, so no managed
				// override can exist.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBound.()Lcom/amap/api/services/cloud/CloudSearch$SearchBound;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Returns the list of search result on the current page.</para>
		/// </summary>
		/// <returns>
		///  The list of search result on the current page.
		///   <para><para>com.amap.api.services.cloud.CloudItem . </para><simplesectsep /> </para>
		/// </returns>
		/// <remarks>
		/// <para>Returns the list of search result on the current page.</para>
		/// </remarks>
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Cloud.CloudItem> Clouds {
			[Register ("getClouds", "()Ljava/util/ArrayList;", "")]
			get {
				// Each read makes a new wrapper around the Java list returned by that call, so
				// changes to the result reach the underlying list only through that wrapper.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Cloud.CloudItem>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getClouds.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets the page count.</para>
		/// </summary>
		/// <returns>
		///  The page count.
		///   <para><para>int </para><simplesectsep /> </para>
		/// </returns>
		/// <remarks>
		/// <para>Gets the page count.</para>
		/// </remarks>
		public unsafe int PageCount {
			[Register ("getPageCount", "()I", "")]
			get {
				// Page count comes from the Java object on each read and is not cached on the
				// managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPageCount.()I", this, null);
			}
		}

		/// <summary>
		/// <para>Gets the information with given search conditon. </para>
		/// </summary>
		/// <returns>
		///  The information with given search conditon.
		///   <para><para>com.amap.api.services.cloud.CloudSearch.Query#getQueryString() . </para><simplesectsep /> </para>
		/// </returns>
		/// <remarks>
		/// <para>Gets the information with given search conditon. </para>
		/// </remarks>
		public unsafe global::Com.Amap.Api.Services.Cloud.CloudSearch.Query Query {
			[Register ("getQuery", "()Lcom/amap/api/services/cloud/CloudSearch$Query;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getQuery.()Lcom/amap/api/services/cloud/CloudSearch$Query;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets the search information count. </para>
		/// </summary>
		/// <returns>
		///  The information count with query. 
		///   <para><para>getClouds() . </para><simplesectsep /> </para>
		/// </returns>
		/// <remarks>
		/// <para>Gets the search information count. </para>
		/// </remarks>
		public unsafe int TotalCount {
			[Register ("getTotalCount", "()I", "")]
			get {
				// Total count covers every match of the query, not just the items on the current
				// page; for example, 45 matches shown 20 per page give a total of 45 with at most
				// 20 items.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTotalCount.()I", this, null);
			}
		}

		/// <summary>
		/// <para>Creates the paged result with query, page count , total count and collective information.</para>
		/// </summary>
		/// <returns>
		///  The paged result.
		///   <para><para>com.amap.api.services.cloud.CloudResult</para><simplesectsep /> </para>
		/// </returns>
		/// <remarks>
		/// <para>Creates the paged result with query, page count , total count and collective information.</para>
		/// </remarks>
		[Register ("createPagedResult", "(Lcom/amap/api/services/cloud/CloudSearch$Query;ILcom/amap/api/services/cloud/CloudSearch$SearchBound;ILjava/util/ArrayList;)Lcom/amap/api/services/cloud/CloudResult;", "")]
		public static unsafe global::Com.Amap.Api.Services.Cloud.CloudResult CreatePagedResult (global::Com.Amap.Api.Services.Cloud.CloudSearch.Query p0, int p1, global::Com.Amap.Api.Services.Cloud.CloudSearch.SearchBound p2, int p3, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Cloud.CloudItem> p4)
		{
			// The managed list is turned into a Java ArrayList local reference before the call;
			// this conversion must happen before the arguments are built.
			IntPtr native_p4 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Cloud.CloudItem>.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null query or bound is passed on as a null Java reference; how Java treats
				// that is up to the library.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Both integer arguments are passed unchanged and are not checked for range or
				// sign here.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPagedResult.(Lcom/amap/api/services/cloud/CloudSearch$Query;ILcom/amap/api/services/cloud/CloudSearch$SearchBound;ILjava/util/ArrayList;)Lcom/amap/api/services/cloud/CloudResult;", __args);
				// The returned local reference is adopted by the wrapper, and a null return
				// becomes a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list handle made above is released whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p4);
				// The arguments stay reachable until after the Java call so their handles cannot
				// be finalized while in use.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p4);
			}
		}

	}
}
