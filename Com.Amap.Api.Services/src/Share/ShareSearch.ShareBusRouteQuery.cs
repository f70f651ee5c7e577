/*
 * Wraps the Java bus route share query. The public constructor builds the Java object from a
 * ShareFromAndTo and an int, and BusMode and ShareFromAndTo read values back from it through JNI.
 * Each getter is paired with a static n_ callback and a delegate built on first use, so Java can
 * reach a getter overridden in a managed subclass. All class and method lookups go through the one
 * static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share {

	public partial class ShareSearch {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareBusRouteQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareBusRouteQuery", DoNotGenerateAcw=true)]
		public class ShareBusRouteQuery : global::Java.Lang.Object {
			/// <summary>
			/// Peer member table for this Java class; the constructor and both getters resolve
			/// their name-and-signature strings through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareBusRouteQuery", typeof (ShareBusRouteQuery));

			/// <summary>
			/// Shadows the inherited class_ref with this class's JNI handle, read from _members on
			/// each access.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Used when the runtime wraps an existing Java object; transfer says whether this
			/// wrapper takes over the reference.
			/// </summary>
			protected ShareBusRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareBusRouteQuery']/constructor[@name='ShareSearch.ShareBusRouteQuery' and count(parameter)=2 and parameter[1][@type='ShareSearch.ShareFromAndTo'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V", "")]
			public unsafe ShareBusRouteQuery (global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo? p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V";

				// A handle that is already set means a Java object is attached, so the constructor
				// returns without creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null p0 is sent as a Java null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					// StartCreateInstance obtains the new object's reference and SetHandle adopts
					// it, freeing the local reference once the wrapper holds its own. Only then
					// does FinishCreateInstance run the Java constructor, so the peer is bound
					// before constructor code runs.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps p0's wrapper alive until Java has used its raw handle, which is all
					// that __args holds.
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_getBusMode;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in BusMode's Register attribute; it builds the delegate on the first
			/// call and returns the same one afterwards.
			/// </summary>
			static Delegate GetGetBusModeHandler ()
			{
				if (cb_getBusMode == null)
					cb_getBusMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBusMode);
				return cb_getBusMode;
			}

			/// <summary>
			/// Called from Java on a managed instance: it finds the managed object without owning
			/// the reference and returns its BusMode, which may be a subclass override.
			/// </summary>
			static int n_GetBusMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.BusMode;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareBusRouteQuery']/method[@name='getBusMode' and count(parameter)=0]"
			public virtual unsafe int BusMode {
				[Register ("getBusMode", "()I", "GetGetBusModeHandler")]
				get {
					const string __id = "getBusMode.()I";
					try {
						// Calls getBusMode with no arguments and returns the int as is; the empty
						// finally has nothing to release.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			static Delegate? cb_getShareFromAndTo;
#pragma warning disable 0169
			static Delegate GetGetShareFromAndToHandler ()
			{
				if (cb_getShareFromAndTo == null)
					cb_getShareFromAndTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShareFromAndTo);
				return cb_getShareFromAndTo;
			}

			static IntPtr n_GetShareFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the managed result into a new local reference for Java to own; a null
				// result becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.ShareFromAndTo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareBusRouteQuery']/method[@name='getShareFromAndTo' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo ShareFromAndTo {
				[Register ("getShareFromAndTo", "()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", "GetGetShareFromAndToHandler")]
				get {
					const string __id = "getShareFromAndTo.()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Adopts and then releases the returned local reference. GetObject returns
						// the existing wrapper for that Java object if one is registered, and
						// creates one otherwise.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

		}
	}
}
