/*
 * Wraps the Java walking route share query. The constructor creates the Java object from a
 * ShareFromAndTo and an int, and ShareFromAndTo and WalkMode call the matching Java getters.
 * Static n_ callbacks with cached delegates give Java a way into managed overrides of those
 * getters. Every JNI lookup goes through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share {

	public partial class ShareSearch {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareWalkRouteQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareWalkRouteQuery", DoNotGenerateAcw=true)]
		public class ShareWalkRouteQuery : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the walking route query class, created once per process.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareWalkRouteQuery", typeof (ShareWalkRouteQuery));

			/// <summary>
			/// This class's JNI handle, replacing the inherited member of the same name.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold members report this binding's Java class and managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// For wrapping a Java object that already exists; ownership follows transfer.
			/// </summary>
			protected ShareWalkRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareWalkRouteQuery']/constructor[@name='ShareSearch.ShareWalkRouteQuery' and count(parameter)=2 and parameter[1][@type='ShareSearch.ShareFromAndTo'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V", "")]
			public unsafe ShareWalkRouteQuery (global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo? p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V";

				// Nothing is created when a handle is already present.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null ShareFromAndTo is passed as a Java null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					// StartCreateInstance, SetHandle and FinishCreateInstance must run in this
					// order so the wrapper owns the object before its Java constructor runs.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Holds p0 reachable until the JNI calls have finished with its handle.
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_getShareFromAndTo;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by ShareFromAndTo's Register attribute; it is lazily built and then
			/// cached.
			/// </summary>
			static Delegate GetGetShareFromAndToHandler ()
			{
				if (cb_getShareFromAndTo == null)
					cb_getShareFromAndTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShareFromAndTo);
				return cb_getShareFromAndTo;
			}

			/// <summary>
			/// Gives Java a new local reference to the managed ShareFromAndTo result.
			/// </summary>
			static IntPtr n_GetShareFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ShareFromAndTo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareWalkRouteQuery']/method[@name='getShareFromAndTo' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo ShareFromAndTo {
				[Register ("getShareFromAndTo", "()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", "GetGetShareFromAndToHandler")]
				get {
					const string __id = "getShareFromAndTo.()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the returned reference and frees it; a null Java result is not
						// rejected here.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			static Delegate? cb_getWalkMode;
#pragma warning disable 0169
			/// <summary>
			/// Connector for getWalkMode, built on first use.
			/// </summary>
			static Delegate GetGetWalkModeHandler ()
			{
				if (cb_getWalkMode == null)
					cb_getWalkMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWalkMode);
				return cb_getWalkMode;
			}

			/// <summary>
			/// Returns WalkMode from a managed instance to a Java caller.
			/// </summary>
			static int n_GetWalkMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.WalkMode;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareWalkRouteQuery']/method[@name='getWalkMode' and count(parameter)=0]"
			public virtual unsafe int WalkMode {
				[Register ("getWalkMode", "()I", "GetGetWalkModeHandler")]
				get {
					const string __id = "getWalkMode.()I";
					try {
						// Returns getWalkMode's int without conversion.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}

		}
	}
}
