/*
 * Exposes a Java bus-route path object to .NET. It holds bus distance, cost, a night-bus flag, the
 * list of BusStep legs and walking distance. Each property getter and setter calls the Java method
 * named in its "name.descriptor" string through the shared _members table, so every value lives in
 * the Java object and every access is a JNI round trip. The static n_ methods carry calls the
 * other way: Java invokes them through a delegate built once by the matching Get...Handler method.
 * They then read or write the virtual managed property, so a managed override answers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusPath", DoNotGenerateAcw=true)]
	public class BusPath : global::Com.Amap.Api.Services.Route.Path, global::Android.OS.IParcelable {
		/// <summary>
		/// One table of JNI class and member lookups for the Java class, shared by the
		/// constructors, Creator and every property, and returned by JniPeerMembers so the base
		/// class resolves calls against this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/BusPath", typeof (BusPath));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access, with no caching.
				// TransferLocalRef gives the returned local reference to the wrapper, so the
				// caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared with new to hide the Path base class's class_ref, so code naming BusPath gets
		/// this class's JNI reference rather than the parent's.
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
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// declare these members, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer decides whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected BusPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/constructor[@name='BusPath' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BusPath () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so Handle is normally still zero here; if
			// a handle is already attached, creating a second Java object would replace it, so the
			// constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance gets GetType() so a managed subclass is built as its own Java
			// type. SetHandle binds the new object before FinishCreateInstance runs the Java
			// constructor, so the peer already exists if that constructor calls back into managed
			// code.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/constructor[@name='BusPath' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusPath (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null parcel is passed on as a null Java reference rather than rejected here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls have finished with its raw handle, so it
				// is not collected mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The static field caches the delegate: the first call creates it, later calls return the
		/// same instance, and the field keeps it from being collected while Java may still call it.
		/// </summary>
		static Delegate cb_getBusDistance;
		static Delegate GetGetBusDistanceHandler ()
		{
			if (cb_getBusDistance == null)
				cb_getBusDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetBusDistance);
			return cb_getBusDistance;
		}

		/// <summary>
		/// GetObject with DoNotTransfer finds the managed peer for Java's this without taking the
		/// caller's reference. The value then comes from the virtual BusDistance property, so a
		/// subclass override is what Java sees.
		/// </summary>
		static float n_GetBusDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BusDistance;
		}

		static Delegate cb_setBusDistance_F;
		static Delegate GetSetBusDistance_FHandler ()
		{
			if (cb_setBusDistance_F == null)
				cb_setBusDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetBusDistance_F);
			return cb_setBusDistance_F;
		}

		/// <summary>
		/// Java-to-managed path for setBusDistance: the float arrives unchanged and is stored
		/// through the virtual setter.
		/// </summary>
		static void n_SetBusDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BusDistance = p0;
		}

		/// <summary>
		/// Get calls getBusDistance ()F and set calls setBusDistance (F)V; nothing is stored on the
		/// managed side.
		/// </summary>
		public virtual unsafe float BusDistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='getBusDistance' and count(parameter)=0]"
			[Register ("getBusDistance", "()F", "GetGetBusDistanceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getBusDistance.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setBusDistance' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBusDistance", "(F)V", "GetSetBusDistance_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBusDistance.(F)V", this, __args);
			}
		}

		static Delegate cb_getCost;
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCost);
			return cb_getCost;
		}

		static float n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost;
		}

		static Delegate cb_setCost_F;
		static Delegate GetSetCost_FHandler ()
		{
			if (cb_setCost_F == null)
				cb_setCost_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCost_F);
			return cb_setCost_F;
		}

		static void n_SetCost_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cost = p0;
		}

		/// <summary>
		/// Same float round trip as BusDistance, through getCost and setCost.
		/// </summary>
		public virtual unsafe float Cost {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='getCost' and count(parameter)=0]"
			[Register ("getCost", "()F", "GetGetCostHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCost.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setCost' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCost", "(F)V", "GetSetCost_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCost.(F)V", this, __args);
			}
		}

		static Delegate cb_isNightBus;
		static Delegate GetIsNightBusHandler ()
		{
			if (cb_isNightBus == null)
				cb_isNightBus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNightBus);
			return cb_isNightBus;
		}

		static bool n_IsNightBus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NightBus;
		}

		static Delegate cb_setNightBus_Z;
		static Delegate GetSetNightBus_ZHandler ()
		{
			if (cb_setNightBus_Z == null)
				cb_setNightBus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNightBus_Z);
			return cb_setNightBus_Z;
		}

		static void n_SetNightBus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NightBus = p0;
		}

		/// <summary>
		/// Maps to the Java boolean pair isNightBus and setNightBus; Z is the JNI descriptor for
		/// boolean.
		/// </summary>
		public virtual unsafe bool NightBus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='isNightBus' and count(parameter)=0]"
			[Register ("isNightBus", "()Z", "GetIsNightBusHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNightBus.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setNightBus' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setNightBus", "(Z)V", "GetSetNightBus_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNightBus.(Z)V", this, __args);
			}
		}

		static Delegate cb_getSteps;
		static Delegate GetGetStepsHandler ()
		{
			if (cb_getSteps == null)
				cb_getSteps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSteps);
			return cb_getSteps;
		}

		static IntPtr n_GetSteps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Steps list into a local Java reference returned to the Java
			// caller.
			return JavaList<global::Com.Amap.Api.Services.Route.BusStep>.ToLocalJniHandle (__this.Steps);
		}

		static Delegate cb_setSteps_Ljava_util_List_;
		static Delegate GetSetSteps_Ljava_util_List_Handler ()
		{
			if (cb_setSteps_Ljava_util_List_ == null)
				cb_setSteps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSteps_Ljava_util_List_);
			return cb_setSteps_Ljava_util_List_;
		}

		static void n_SetSteps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking ownership of the caller's reference,
			// then casts it to IList<BusStep> before passing it to the virtual setter.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusStep> p0 = (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusStep>) JavaList<global::Com.Amap.Api.Services.Route.BusStep>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Steps = p0;
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusStep> Steps {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='getSteps' and count(parameter)=0]"
			[Register ("getSteps", "()Ljava/util/List;", "GetGetStepsHandler")]
			get {
				// Each read wraps the list returned by getSteps in a new JavaList;
				// TransferLocalRef makes that wrapper own the returned reference.
				return (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusStep>) JavaList<global::Com.Amap.Api.Services.Route.BusStep>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSteps.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setSteps' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setSteps", "(Ljava/util/List;)V", "GetSetSteps_Ljava_util_List_Handler")]
			set {
				// Converts the managed list to a local Java reference just for this call.
				IntPtr native_value = JavaList<global::Com.Amap.Api.Services.Route.BusStep>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSteps.(Ljava/util/List;)V", this, __args);
				} finally {
					// The local reference is deleted even if the call throws. value is then kept
					// reachable until after the Java method has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getWalkDistance;
		static Delegate GetGetWalkDistanceHandler ()
		{
			if (cb_getWalkDistance == null)
				cb_getWalkDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWalkDistance);
			return cb_getWalkDistance;
		}

		static float n_GetWalkDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WalkDistance;
		}

		static Delegate cb_setWalkDistance_F;
		static Delegate GetSetWalkDistance_FHandler ()
		{
			if (cb_setWalkDistance_F == null)
				cb_setWalkDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetWalkDistance_F);
			return cb_setWalkDistance_F;
		}

		static void n_SetWalkDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WalkDistance = p0;
		}

		/// <summary>
		/// Float property bound to getWalkDistance and setWalkDistance, read and written the same
		/// way as BusDistance.
		/// </summary>
		public virtual unsafe float WalkDistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='getWalkDistance' and count(parameter)=0]"
			[Register ("getWalkDistance", "()F", "GetGetWalkDistanceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getWalkDistance.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setWalkDistance' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setWalkDistance", "(F)V", "GetSetWalkDistance_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setWalkDistance.(F)V", this, __args);
			}
		}

	}
}
