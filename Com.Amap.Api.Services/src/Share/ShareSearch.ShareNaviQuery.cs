/*
 * Wraps the Java navigation share query. The constructor creates the Java object from a
 * ShareFromAndTo and an int. FromAndTo and NaviMode read values back through Java getters named
 * getFromAndTo and getNaviMode. Static n_ callbacks and cached delegates let Java reach those
 * getters when they are overridden in a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share {

	public partial class ShareSearch {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareNaviQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareNaviQuery", DoNotGenerateAcw=true)]
		public class ShareNaviQuery : global::Java.Lang.Object {
			/// <summary>
			/// Per-class member table; the getter names here differ from the route queries, so the
			/// id strings must be spelled getFromAndTo, not getShareFromAndTo.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareNaviQuery", typeof (ShareNaviQuery));

			/// <summary>
			/// This class's JNI handle, hiding the base member.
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
			/// Threshold members identify this binding's Java class and managed type for the base
			/// object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference without running a Java constructor.
			/// </summary>
			protected ShareNaviQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareNaviQuery']/constructor[@name='ShareSearch.ShareNaviQuery' and count(parameter)=2 and parameter[1][@type='ShareSearch.ShareFromAndTo'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V", "")]
			public unsafe ShareNaviQuery (global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo? p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V";

				// Returns early when a Java object is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null is sent as a zero handle, which Java reads as null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					// Two-step creation: obtain the reference, bind it with SetHandle, then run
					// the constructor with the same argument array.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the ShareFromAndTo wrapper from being collected while Java may still
					// use its handle.
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_getFromAndTo;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getFromAndTo connector delegate once and returns it on every later call.
			/// </summary>
			static Delegate GetGetFromAndToHandler ()
			{
				if (cb_getFromAndTo == null)
					cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromAndTo);
				return cb_getFromAndTo;
			}

			/// <summary>
			/// Returns the managed FromAndTo result to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.FromAndTo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareNaviQuery']/method[@name='getFromAndTo' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo FromAndTo {
				[Register ("getFromAndTo", "()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", "GetGetFromAndToHandler")]
				get {
					const string __id = "getFromAndTo.()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Turns the returned reference into a managed ShareFromAndTo, reusing an
						// existing wrapper when one is registered.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			static Delegate? cb_getNaviMode;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getNaviMode connector delegate once.
			/// </summary>
			static Delegate GetGetNaviModeHandler ()
			{
				if (cb_getNaviMode == null)
					cb_getNaviMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNaviMode);
				return cb_getNaviMode;
			}

			/// <summary>
			/// Lets Java read NaviMode from a managed instance, including an override in a
			/// subclass.
			/// </summary>
			static int n_GetNaviMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.NaviMode;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareNaviQuery']/method[@name='getNaviMode' and count(parameter)=0]"
			public virtual unsafe int NaviMode {
				[Register ("getNaviMode", "()I", "GetGetNaviModeHandler")]
				get {
					const string __id = "getNaviMode.()I";
					try {
						// Returns the int from getNaviMode directly; no references are created or
						// freed.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}

		}
	}
}
