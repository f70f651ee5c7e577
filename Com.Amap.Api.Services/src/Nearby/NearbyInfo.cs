/*
 * Wraps a Java NearbyInfo object so managed code can read and write its distance, driving
 * distance, point, timestamp and user ID through JNI. Each public property forwards to the Java
 * getter or setter by its JNI name-and-signature id. The paired static n_ methods run the other
 * way, letting Java call into a managed subclass that overrides a property. The Get…Handler
 * methods create those callbacks on first request and cache them in static fields. Every call goes
 * through the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Nearby {

	/// <summary>
	/// Marks the type obsolete, so C# code that uses it gets a build warning; the binding still
	/// works.
	/// </summary>
	[global::System.ObsoleteAttribute (@"This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbyInfo", DoNotGenerateAcw=true)]
	public class NearbyInfo : global::Java.Lang.Object {
		/// <summary>
		/// Pairs the Java class name with this managed type, so calls resolve against the right
		/// Java class; the constructor, every property and every static callback use this same
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbyInfo", typeof (NearbyInfo));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbyInfo']"
		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class, taken from the shared member table rather than
				// looked up again.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes base Java.Lang.Object operations use this class's member table
		/// instead of the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Along with ThresholdClass, tells the base class which Java class and managed type this
		/// binding is for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected NearbyInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbyInfo']/constructor[@name='NearbyInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NearbyInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when Java
			// created the object, so returning avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the fixed type lets a managed subclass get its own
			// Java object; the JNI "()V" signature selects the no-argument Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, so it is not leaked.
			// The handle must be set before FinishCreateInstance runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Null until GetGetDistanceHandler first runs; afterwards it holds the one delegate reused
		/// for every registration.
		/// </summary>
		static Delegate cb_getDistance;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Distance getter; it builds the delegate only when
		/// the field is null and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// Entry point for Java calling getDistance on an object whose managed type overrides
		/// Distance. DoNotTransfer leaves the reference with the Java caller. Reading the virtual
		/// property lets the override run.
		/// </summary>
		static int n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Distance;
		}
#pragma warning restore 0169

		static Delegate cb_setDistance_I;
#pragma warning disable 0169
		static Delegate GetSetDistance_IHandler ()
		{
			if (cb_setDistance_I == null)
				cb_setDistance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDistance_I);
			return cb_setDistance_I;
		}

		static void n_SetDistance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets a subclass override of the setter take effect.
			__this.Distance = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbyInfo']/method[@name='getDistance' and count(parameter)=0]"
		public virtual unsafe int Distance {
			[Register ("getDistance", "()I", "GetGetDistanceHandler")]
			get {
				const string __id = "getDistance.()I";
				// A virtual call, so an override in a Java subclass of the object is honoured.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setDistance", "(I)V", "GetSetDistance_IHandler")]
			set {
				const string __id = "setDistance.(I)V";
				// One stack slot holds the int argument, so the call needs no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDrivingDistance;
#pragma warning disable 0169
		static Delegate GetGetDrivingDistanceHandler ()
		{
			if (cb_getDrivingDistance == null)
				cb_getDrivingDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDrivingDistance);
			return cb_getDrivingDistance;
		}

		static int n_GetDrivingDistance (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback pattern as n_GetDistance, but for the driving distance.
			return Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DrivingDistance;
		}
#pragma warning restore 0169

		static Delegate cb_setDrivingDistance_I;
#pragma warning disable 0169
		static Delegate GetSetDrivingDistance_IHandler ()
		{
			if (cb_setDrivingDistance_I == null)
				cb_setDrivingDistance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDrivingDistance_I);
			return cb_setDrivingDistance_I;
		}

		static void n_SetDrivingDistance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int from Java to the virtual managed setter.
			__this.DrivingDistance = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbyInfo']/method[@name='getDrivingDistance' and count(parameter)=0]"
		public virtual unsafe int DrivingDistance {
			[Register ("getDrivingDistance", "()I", "GetGetDrivingDistanceHandler")]
			get {
				const string __id = "getDrivingDistance.()I";
				// Reads the Java int straight back; the value is not kept on the managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setDrivingDistance", "(I)V", "GetSetDrivingDistance_IHandler")]
			set {
				const string __id = "setDrivingDistance.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPoint;
#pragma warning disable 0169
		static Delegate GetGetPointHandler ()
		{
			if (cb_getPoint == null)
				cb_getPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoint);
			return cb_getPoint;
		}

		static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
		{
			// The managed Point is turned into a new local JNI reference, which is what Java
			// expects back from a callback.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Point);
		}
#pragma warning restore 0169

		static Delegate cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_;
#pragma warning disable 0169
		static Delegate GetSetPoint_Lcom_amap_api_services_core_LatLonPoint_Handler ()
		{
			if (cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoint_Lcom_amap_api_services_core_LatLonPoint_);
			return cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetPoint_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java point without taking ownership, because the reference
			// belongs to the Java caller.
			global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Point = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbyInfo']/method[@name='getPoint' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint Point {
			[Register ("getPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetPointHandler")]
			get {
				const string __id = "getPoint.()Lcom/amap/api/services/core/LatLonPoint;";
				// TransferLocalRef lets the wrapper take over the local reference that the Java
				// getter returned.
				return global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Core.LatLonPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetPoint_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set {
				const string __id = "setPoint.(Lcom/amap/api/services/core/LatLonPoint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle is not
					// invalidated by garbage collection partway through.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getTimeStamp;
#pragma warning disable 0169
		static Delegate GetGetTimeStampHandler ()
		{
			if (cb_getTimeStamp == null)
				cb_getTimeStamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeStamp);
			return cb_getTimeStamp;
		}

		static long n_GetTimeStamp (IntPtr jnienv, IntPtr native__this)
		{
			// The long maps to the Java long ("J") in the JNI signature.
			return Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimeStamp;
		}
#pragma warning restore 0169

		static Delegate cb_setTimeStamp_J;
#pragma warning disable 0169
		static Delegate GetSetTimeStamp_JHandler ()
		{
			if (cb_setTimeStamp_J == null)
				cb_setTimeStamp_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTimeStamp_J);
			return cb_setTimeStamp_J;
		}

		static void n_SetTimeStamp_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the 64-bit value from Java to the virtual managed setter.
			__this.TimeStamp = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbyInfo']/method[@name='getTimeStamp' and count(parameter)=0]"
		public virtual unsafe long TimeStamp {
			[Register ("getTimeStamp", "()J", "GetGetTimeStampHandler")]
			get {
				const string __id = "getTimeStamp.()J";
				// Uses the Int64 invoke to match the "()J" return type.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setTimeStamp", "(J)V", "GetSetTimeStamp_JHandler")]
			set {
				const string __id = "setTimeStamp.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getUserID;
#pragma warning disable 0169
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserID);
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the managed string into a new Java string to return to the caller.
			return Android.Runtime.JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UserID);
		}
#pragma warning restore 0169

		static Delegate cb_setUserID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setUserID_Ljava_lang_String_ == null)
				cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserID_Ljava_lang_String_);
			return cb_setUserID_Ljava_lang_String_;
		}

		static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference alone.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserID = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbyInfo']/method[@name='getUserID' and count(parameter)=0]"
		public virtual unsafe string UserID {
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				// TransferLocalRef lets GetString release the returned local reference once its
				// text has been copied.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUserID.(Ljava/lang/String;)V";
				// The Java copy of value is a local reference that this method owns.
				var __v0 = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__v0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the local reference even if the Java call throws,
					// so repeated sets do not build up local references.
					Android.Runtime.JNIEnv.DeleteLocalRef (__v0);
				}
			}
		}
	}
}
