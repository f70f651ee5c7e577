/*
 * Wraps the Java object that pairs two LatLonPoint values with two names. The constructor sends
 * both points to Java, From and To read the points back, and FromName and ToName read and write
 * the names. Every accessor has a static n_ callback and a cached delegate so Java can reach
 * managed overrides. Strings passed to Java are created as local references and freed in a finally
 * block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share {

	public partial class ShareSearch {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareFromAndTo']"
		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareFromAndTo", DoNotGenerateAcw=true)]
		public class ShareFromAndTo : global::Java.Lang.Object {
			/// <summary>
			/// Member table for this Java class, shared by the constructor and all six accessors.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareFromAndTo", typeof (ShareFromAndTo));

			/// <summary>
			/// Shadows the base class_ref with this class's own JNI handle.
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
			/// Reports this binding's Java class to the base object, with ThresholdType giving the
			/// managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides ownership of javaReference.
			/// </summary>
			protected ShareFromAndTo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareFromAndTo']/constructor[@name='ShareSearch.ShareFromAndTo' and count(parameter)=2 and parameter[1][@type='LatLonPoint'] and parameter[2][@type='LatLonPoint']]"
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
			public unsafe ShareFromAndTo (global::Com.Amap.Api.Services.Core.LatLonPoint? p0, global::Com.Amap.Api.Services.Core.LatLonPoint? p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature lists two LatLonPoint parameters, matching the two entries in
				// __args.
				const string __id = "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V";

				// Skips creation when a Java object is already attached to this instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Either point may be null and is then sent as a Java null; the two are
					// independent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// The object is created first, SetHandle binds it to this wrapper, and
					// FinishCreateInstance runs the constructor with the same arguments.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Both wrappers are kept alive, since Java reads both handles and either could
					// otherwise be collected mid-call.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			static Delegate? cb_getFrom;
#pragma warning disable 0169
			/// <summary>
			/// Connector for getFrom, named in From's Register attribute.
			/// </summary>
			static Delegate GetGetFromHandler ()
			{
				if (cb_getFrom == null)
					cb_getFrom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrom);
				return cb_getFrom;
			}

			/// <summary>
			/// Returns the managed From point to Java as a new local reference, or zero when it is
			/// null.
			/// </summary>
			static IntPtr n_GetFrom (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.From);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareFromAndTo']/method[@name='getFrom' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint? From {
				[Register ("getFrom", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetFromHandler")]
				get {
					const string __id = "getFrom.()Lcom/amap/api/services/core/LatLonPoint;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// From is nullable, so a null Java result is passed through without the !
						// used elsewhere.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getFromName;
#pragma warning disable 0169
			/// <summary>
			/// Connector for getFromName, building its delegate once.
			/// </summary>
			static Delegate GetGetFromNameHandler ()
			{
				if (cb_getFromName == null)
					cb_getFromName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromName);
				return cb_getFromName;
			}

			/// <summary>
			/// Returns the managed FromName to Java as a newly created Java string.
			/// </summary>
			static IntPtr n_GetFromName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.FromName);
			}
#pragma warning restore 0169

			static Delegate? cb_setFromName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for setFromName; it is registered separately from the getter because Java
			/// sees two methods.
			/// </summary>
			static Delegate GetSetFromName_Ljava_lang_String_Handler ()
			{
				if (cb_setFromName_Ljava_lang_String_ == null)
					cb_setFromName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFromName_Ljava_lang_String_);
				return cb_setFromName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side setter call: the Java string is read without taking ownership and assigned
			/// to FromName, so a managed override of the setter runs.
			/// </summary>
			static void n_SetFromName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.FromName = p0!;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareFromAndTo']/method[@name='getFromName' and count(parameter)=0]"
			public virtual unsafe string FromName {
				[Register ("getFromName", "()Ljava/lang/String;", "GetGetFromNameHandler")]
				get {
					const string __id = "getFromName.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetString turns the Java string into a managed one and, with
						// TransferLocalRef, frees the returned reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareFromAndTo']/method[@name='setFromName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setFromName", "(Ljava/lang/String;)V", "GetSetFromName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setFromName.(Ljava/lang/String;)V";
					// The Java string is created before the try, so the finally deletes only a
					// reference that was actually made.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Freed even if the Java call throws, so a failing setter does not leave a
						// local reference behind.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			static Delegate? cb_getTo;
#pragma warning disable 0169
			/// <summary>
			/// Connector for getTo.
			/// </summary>
			static Delegate GetGetToHandler ()
			{
				if (cb_getTo == null)
					cb_getTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTo);
				return cb_getTo;
			}

			/// <summary>
			/// Returns the managed To point to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.To);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareFromAndTo']/method[@name='getTo' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint? To {
				[Register ("getTo", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetToHandler")]
				get {
					const string __id = "getTo.()Lcom/amap/api/services/core/LatLonPoint;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Like From, To may return null without a null-forgiving operator.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getToName;
#pragma warning disable 0169
			/// <summary>
			/// Connector for getToName.
			/// </summary>
			static Delegate GetGetToNameHandler ()
			{
				if (cb_getToName == null)
					cb_getToName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToName);
				return cb_getToName;
			}

			/// <summary>
			/// Returns the managed ToName to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetToName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ToName);
			}
#pragma warning restore 0169

			static Delegate? cb_setToName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for setToName.
			/// </summary>
			static Delegate GetSetToName_Ljava_lang_String_Handler ()
			{
				if (cb_setToName_Ljava_lang_String_ == null)
					cb_setToName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetToName_Ljava_lang_String_);
				return cb_setToName_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string argument and assigns it to ToName on the managed instance.
			/// </summary>
			static void n_SetToName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Share.ShareSearch.ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ToName = p0!;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareFromAndTo']/method[@name='getToName' and count(parameter)=0]"
			public virtual unsafe string ToName {
				[Register ("getToName", "()Ljava/lang/String;", "GetGetToNameHandler")]
				get {
					const string __id = "getToName.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts and releases the returned Java string; the ! only affects
						// nullable analysis.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.share']/class[@name='ShareSearch.ShareFromAndTo']/method[@name='setToName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setToName", "(Ljava/lang/String;)V", "GetSetToName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setToName.(Ljava/lang/String;)V";
					// A null value gives a zero handle, so Java receives null.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Always releases the temporary Java string made for the argument.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

		}
	}
}
