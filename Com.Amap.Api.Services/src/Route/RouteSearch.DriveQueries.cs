/*
 * Lets C# code create, read and change two Java driving-route query objects, and lets Java call
 * back into managed subclasses of them. Each public property or method forwards to the Java method
 * named by its "name.signature" key through the class's static peer-member table, and converts
 * arguments and results between managed and JNI form. Going the other way, the Register attribute
 * names a connector method; the connector builds and caches a delegate to a static n_ callback.
 * That callback finds the managed wrapper for the Java object and calls the virtual member.
 * Constructors must bind the new Java object to the wrapper between the start and finish creation
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Com.Amap.Api.Services.Core;



namespace Com.Amap.Api.Services.Route {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']"
		public partial class RouteSearch : global::Java.Lang.Object {

			public partial class DrivePlanQuery : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {

				/// <summary>
				/// Peer-member table for DrivePlanQuery, shared by all instances. The Java class
				/// name given here must match the Java side exactly, because every "name.signature"
				/// lookup below is resolved against that class.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$DrivePlanQuery", typeof (DrivePlanQuery));

				/// <summary>
				/// One cached delegate per callback. Each stays null until the runtime first asks
				/// for that connector, and is then reused for every later registration.
				/// </summary>
				static Delegate cb_getFromAndTo;
				static Delegate cb_getInterval;
				static Delegate cb_getMode;
				static Delegate cb_setMode_I;
				static Delegate cb_clone;
				static Delegate cb_describeContents;
				static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

#pragma warning disable 0169
				/// <summary>
				/// Runs when Java calls getFirstTime on an object whose managed type overrides
				/// FirstTime. The int result crosses JNI unchanged, so no handle conversion is
				/// needed.
				/// </summary>
				static int n_GetFirstTime (IntPtr jnienv, IntPtr native__this)
				{
					// DoNotTransfer is used because the reference to the Java object belongs to
					// the JVM for the length of the callback, so the wrapper must not free it.
					global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.FirstTime;
				}
#pragma warning restore 0169

				/// <summary>
				/// Read-only int read straight from Java on every access. Nothing is cached on the
				/// managed side, so changes made by Java code are always seen.
				/// </summary>
				public virtual unsafe int FirstTime {
					[Register ("getFirstTime", "()I", "GetGetFirstTimeHandler")]
					get {
						// The "getFirstTime.()I" key combines the Java method name with its JNI
						// signature, meaning no arguments and an int result. That is why null is
						// passed for the argument pointer.
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getFirstTime.()I", this, null);
					}
				}

#pragma warning disable 0169
				/// <summary>
				/// Connector named in the Register attribute on FromAndTo. The delegate type
				/// Func&lt;IntPtr, IntPtr, IntPtr&gt; matches the JNI env, this, and object-result
				/// shape of n_GetFromAndTo.
				/// </summary>
				static Delegate GetGetFromAndToHandler ()
				{
					// Lazy creation. A repeated request returns the same delegate, so the wrapper
					// built by JNINativeWrapper is created at most once, barring a race between
					// threads.
					if (cb_getFromAndTo == null)
						cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromAndTo);
					return cb_getFromAndTo;
				}

				/// <summary>
				/// Callback for getFromAndTo on a managed override. It returns a raw JNI handle
				/// rather than a wrapper.
				/// </summary>
				static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// ToLocalJniHandle makes a new local reference, which Java takes over as the
					// return value; the managed FromAndTo wrapper keeps its own reference.
					return JNIEnv.ToLocalJniHandle (__this.FromAndTo);
				}
#pragma warning restore 0169

				/// <summary>
				/// Fetches the start and end pair from Java as a managed wrapper of the FromAndTo
				/// class.
				/// </summary>
				public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo FromAndTo {
					[Register ("getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetGetFromAndToHandler")]
					get {
						// The Java call returns a local reference. TransferLocalRef hands it to
						// GetObject, so the returned wrapper owns and later releases it; no
						// separate DeleteLocalRef is needed.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFromAndTo.()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

#pragma warning disable 0169
				/// <summary>
				/// Connector for getInterval; same lazy caching pattern as the other handlers.
				/// </summary>
				static Delegate GetGetIntervalHandler ()
				{
					if (cb_getInterval == null)
						cb_getInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInterval);
					return cb_getInterval;
				}

				/// <summary>
				/// Passes the managed Interval value back to Java as a plain int.
				/// </summary>
				static int n_GetInterval (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Interval;
				}
#pragma warning restore 0169

				/// <summary>
				/// Read-only int taken from the Java getInterval method on every read.
				/// </summary>
				public virtual unsafe int Interval {
					[Register ("getInterval", "()I", "GetGetIntervalHandler")]
					get {
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getInterval.()I", this, null);
					}
				}

#pragma warning disable 0169
				/// <summary>
				/// Connector for the getMode callback, used when a managed subclass overrides the
				/// Mode getter.
				/// </summary>
				static Delegate GetGetModeHandler ()
				{
					if (cb_getMode == null)
						cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
					return cb_getMode;
				}

				/// <summary>
				/// Callback body for getMode; it returns whatever the managed Mode getter yields,
				/// which may itself call into Java.
				/// </summary>
				static int n_GetMode (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Mode;
				}
#pragma warning restore 0169

#pragma warning disable 0169
				/// <summary>
				/// Connector for setMode(int). The Action delegate has no result, matching the V
				/// (void) return in "(I)V".
				/// </summary>
				static Delegate GetSetMode_IHandler ()
				{
					if (cb_setMode_I == null)
						cb_setMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMode_I);
					return cb_setMode_I;
				}

				/// <summary>
				/// Runs when Java calls setMode on a managed subclass. p0 is the raw int from Java
				/// and is given to the Mode setter as is.
				/// </summary>
				static void n_SetMode_I (IntPtr jnienv, IntPtr native__this, int p0)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Goes through the virtual setter, so an override in a managed subclass
					// decides what happens to the value.
					__this.Mode = p0;
				}
#pragma warning restore 0169

				/// <summary>
				/// Read/write int. Both accessors go to Java, and the two Register attributes tie
				/// each accessor to its own Java method and connector.
				/// </summary>
				public virtual unsafe int Mode {
					[Register ("getMode", "()I", "GetGetModeHandler")]
					get {
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getMode.()I", this, null);
					}
					// The setter is registered on its own, because Java sees setMode as a separate
					// method from getMode.
					[Register ("setMode", "(I)V", "GetSetMode_IHandler")]
					set {
						// One argument slot for the single int in "(I)V". The slot lives on the
						// stack only for this call, which is why the property is marked unsafe.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						// Calls the Java setter; for example, setting Mode = 2 sends the int 2
						// unchanged in slot 0.
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setMode.(I)V", this, __args);
					}
				}

#pragma warning disable 0169
				/// <summary>
				/// Connector for clone, returning an object handle to Java.
				/// </summary>
				static Delegate GetCloneHandler ()
				{
					if (cb_clone == null)
						cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
					return cb_clone;
				}

				/// <summary>
				/// Callback for clone. The managed Clone result is turned into a fresh local
				/// reference for Java.
				/// </summary>
				static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// If the managed Clone returns null, the handle handed back to Java is the
					// null reference.
					return JNIEnv.ToLocalJniHandle (__this.Clone ());
				}
#pragma warning restore 0169

				/// <summary>
				/// The JNI signature names DrivePlanQuery as the return type, so the Java clone is
				/// expected to yield that class, not a plain Object.
				/// </summary>
				[Register ("clone", "()Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;", "GetCloneHandler")]
				public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery Clone ()
				{
					// The result is wrapped as DrivePlanQuery and takes over the returned local
					// reference; the copy itself is made entirely by the Java method.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (_members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

#pragma warning disable 0169
				/// <summary>
				/// Connector for describeContents from the Parcelable contract.
				/// </summary>
				static Delegate GetDescribeContentsHandler ()
				{
					if (cb_describeContents == null)
						cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
					return cb_describeContents;
				}

				/// <summary>
				/// Passes the managed DescribeContents result to Java as an int.
				/// </summary>
				static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.DescribeContents ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Returns the Java object's Parcelable content flags unchanged.
				/// </summary>
				[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
				public virtual unsafe int DescribeContents ()
				{
					return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				}

#pragma warning disable 0169
				/// <summary>
				/// Connector for writeToParcel. Its Action takes four pointers' worth of arguments:
				/// env, this, the parcel handle, and the flag int.
				/// </summary>
				static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
				{
					if (cb_writeToParcel_Landroid_os_Parcel_I == null)
						cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
					return cb_writeToParcel_Landroid_os_Parcel_I;
				}

				/// <summary>
				/// Callback for writeToParcel on a managed subclass; it rebuilds both arguments in
				/// managed form before dispatching.
				/// </summary>
				static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The parcel reference belongs to Java's caller, so it is wrapped with
					// DoNotTransfer and not freed here.
					global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
					// The raw int is cast to the flags enum with no range check, so unknown bits
					// pass through unchanged.
					global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
					__this.WriteToParcel (p0, p1);
				}
#pragma warning restore 0169

				/// <summary>
				/// Writes this object into an Android Parcel through the Java implementation.
				/// </summary>
				[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
				public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
				{
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						// A null parcel becomes a null JNI reference rather than throwing here;
						// any failure then comes from the Java side.
						__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						__args [1] = new JniArgumentValue ((int) p1);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
					} finally {
						// Keeps the managed Parcel wrapper reachable until the Java call returns,
						// so its handle cannot be released while Java is still using it.
						global::System.GC.KeepAlive (p0);
					}
				}
			} /* partial class DrivePlanQuery */

			// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']"
			[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", DoNotGenerateAcw=true)]
			public partial class DriveRouteQuery : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {

				/// <summary>
				/// Peer-member table for DriveRouteQuery. Every DriveRouteQuery member below
				/// resolves its Java method or field through it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", typeof (DriveRouteQuery));

				// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/field[@name='CREATOR']"
				[Register ("CREATOR")]
				public static global::Android.OS.IParcelableCreator Creator {
					// Reads the static CREATOR field on every access instead of caching it.
					get {
						// The field value comes back as a local reference, and the returned
						// IParcelableCreator wrapper owns it through TransferLocalRef.
						return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// JNI class reference of the Java DriveRouteQuery class, taken from the peer
				/// table.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Gives the Java.Lang.Object base this class's member table instead of a
				/// base-class one.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Class reference that the base type uses for this wrapper's threshold checks.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Managed type paired with the threshold class above.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used when an existing Java DriveRouteQuery has to be wrapped, for example by
				/// GetObject. transfer decides whether this wrapper takes over the reference.
				/// </summary>
				protected DriveRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/constructor[@name='RouteSearch.DriveRouteQuery' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe DriveRouteQuery () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// If a handle is already attached, a Java peer already exists for this object,
					// so creating a second one is skipped.
					if (Handle != IntPtr.Zero)
						return;

					// The runtime type is passed, so a managed subclass is created through its own
					// Java peer class rather than the base class.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// Binds the wrapper to the new Java object and takes over its local reference.
					// This must happen before FinishCreateInstance, which needs this to have a
					// handle.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation with the same no-argument signature used to start it.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/constructor[@name='RouteSearch.DriveRouteQuery' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
				[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
				public unsafe DriveRouteQuery (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Same early return as the no-argument constructor, for a peer that is already
					// bound.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null parcel is passed as a null reference and left for the Java
						// constructor to handle.
						__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
					} finally {
						// Keeps the Parcel wrapper alive across both creation calls.
						global::System.GC.KeepAlive (p0);
					}
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/constructor[@name='RouteSearch.DriveRouteQuery' and count(parameter)=5 and parameter[1][@type='com.amap.api.services.route.RouteSearch.FromAndTo'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.amap.api.services.core.LatLonPoint&gt;'] and parameter[4][@type='java.util.List&lt;java.util.List&lt;com.amap.api.services.core.LatLonPoint&gt;&gt;'] and parameter[5][@type='java.lang.String']]"
				[Register (".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
				public unsafe DriveRouteQuery (global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0, int p1, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> p2, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>> p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a peer is already bound; in that case none of the
					// argument conversions below take place.
					if (Handle != IntPtr.Zero)
						return;

					// Both lists are copied into new Java list objects through local references.
					// The nested list is converted element by element, so a list of three polygons
					// becomes a Java list of three inner lists.
					IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (p2);IntPtr native_p3 = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>>.ToLocalJniHandle (p3);
					// The string argument becomes a new Java string local reference.
					IntPtr native_p4 = JNIEnv.NewString (p4);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [5];
						__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						__args [1] = new JniArgumentValue (p1);
						__args [2] = new JniArgumentValue (native_p2);
						__args [3] = new JniArgumentValue (native_p3);
						__args [4] = new JniArgumentValue (native_p4);
						// The five slots must follow the signature's order: FromAndTo, int, List,
						// List, String. Swapping two of them would pass the wrong types to the
						// Java constructor.
						JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this.GetType (), __args);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, __args);
					} finally {
						// The local references for the converted lists and string are freed after
						// the call even if it throws, so each construction does not leave
						// references behind in the JNI local table.
						JNIEnv.DeleteLocalRef (native_p2);
JNIEnv.DeleteLocalRef (native_p3);
						JNIEnv.DeleteLocalRef (native_p4);
						// p0 is not converted, so only its wrapper is kept alive. p2 and p3 are
						// also kept alive because the conversions read from those managed lists.
						global::System.GC.KeepAlive (p0);
						global::System.GC.KeepAlive (p2);
						global::System.GC.KeepAlive (p3);
					}
				}

				/// <summary>
				/// Cached delegate for the getAvoidRoad callback.
				/// </summary>
				static Delegate cb_getAvoidRoad;
#pragma warning disable 0169
				static Delegate GetGetAvoidRoadHandler ()
				{
					if (cb_getAvoidRoad == null)
						cb_getAvoidRoad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvoidRoad);
					return cb_getAvoidRoad;
				}

				/// <summary>
				/// Callback for getAvoidRoad; the managed string becomes a new Java string local
				/// reference for the caller.
				/// </summary>
				static IntPtr n_GetAvoidRoad (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.NewString (__this.AvoidRoad);
				}
#pragma warning restore 0169

				/// <summary>
				/// Read-only avoid-road text, read from Java on each access.
				/// </summary>
				public virtual unsafe string AvoidRoad {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getAvoidRoad' and count(parameter)=0]"
					[Register ("getAvoidRoad", "()Ljava/lang/String;", "GetGetAvoidRoadHandler")]
					get {
						// GetString copies the Java string into a managed string and frees the
						// local reference because of TransferLocalRef.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvoidRoad.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				static Delegate cb_getAvoidpolygons;
#pragma warning disable 0169
				static Delegate GetGetAvoidpolygonsHandler ()
				{
					if (cb_getAvoidpolygons == null)
						cb_getAvoidpolygons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvoidpolygons);
					return cb_getAvoidpolygons;
				}

				static IntPtr n_GetAvoidpolygons (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The managed nested list is copied into a Java list of lists and handed back
					// as a local reference.
					return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>>.ToLocalJniHandle (__this.Avoidpolygons);
				}
#pragma warning restore 0169

				/// <summary>
				/// Read-only nested list of polygon points taken from Java.
				/// </summary>
				public virtual unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>> Avoidpolygons {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getAvoidpolygons' and count(parameter)=0]"
					[Register ("getAvoidpolygons", "()Ljava/util/List;", "GetGetAvoidpolygonsHandler")]
					get {
						// FromJniHandle wraps the returned Java list and takes over its local
						// reference; the inner lists are exposed as IList<LatLonPoint>.
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvoidpolygons.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				static Delegate cb_getAvoidpolygonsStr;
#pragma warning disable 0169
				static Delegate GetGetAvoidpolygonsStrHandler ()
				{
					if (cb_getAvoidpolygonsStr == null)
						cb_getAvoidpolygonsStr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvoidpolygonsStr);
					return cb_getAvoidpolygonsStr;
				}

				/// <summary>
				/// Returns AvoidpolygonsStr to Java as a newly created Java string.
				/// </summary>
				static IntPtr n_GetAvoidpolygonsStr (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.NewString (__this.AvoidpolygonsStr);
				}
#pragma warning restore 0169

				/// <summary>
				/// Read-only string form of the avoided polygons, as produced by the Java method.
				/// </summary>
				public virtual unsafe string AvoidpolygonsStr {
					[Register ("getAvoidpolygonsStr", "()Ljava/lang/String;", "GetGetAvoidpolygonsStrHandler")]
					get {
						return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvoidpolygonsStr.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cached delegate for the getCarType callback.
				/// </summary>
				static Delegate cb_getCarType;
#pragma warning disable 0169
				static Delegate GetGetCarTypeHandler ()
				{
					if (cb_getCarType == null)
						cb_getCarType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCarType);
					return cb_getCarType;
				}

				/// <summary>
				/// Passes the managed CarType int back to Java unchanged.
				/// </summary>
				static int n_GetCarType (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.CarType;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached delegate for the setCarType callback.
				/// </summary>
				static Delegate cb_setCarType_I;
#pragma warning disable 0169
				static Delegate GetSetCarType_IHandler ()
				{
					if (cb_setCarType_I == null)
						cb_setCarType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCarType_I);
					return cb_setCarType_I;
				}

				/// <summary>
				/// Callback for setCarType; the int from Java goes through the virtual CarType
				/// setter.
				/// </summary>
				static void n_SetCarType_I (IntPtr jnienv, IntPtr native__this, int p0)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.CarType = p0;
				}
#pragma warning restore 0169

				/// <summary>
				/// Read/write int held on the Java object; both accessors make a JNI call, and no
				/// value is stored on the managed side.
				/// </summary>
				public virtual unsafe int CarType {
					[Register ("getCarType", "()I", "GetGetCarTypeHandler")]
					get {
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getCarType.()I", this, null);
					}
					[Register ("setCarType", "(I)V", "GetSetCarType_IHandler")]
					set {
						// One stack slot for the single int argument of "(I)V".
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setCarType.(I)V", this, __args);
					}
				}

				/// <summary>
				/// Cached delegate for the getExclude callback.
				/// </summary>
				static Delegate cb_getExclude;
#pragma warning disable 0169
				static Delegate GetGetExcludeHandler ()
				{
					if (cb_getExclude == null)
						cb_getExclude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExclude);
					return cb_getExclude;
				}

				/// <summary>
				/// Converts the managed Exclude string to a new Java string for the caller.
				/// </summary>
				static IntPtr n_GetExclude (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.NewString (__this.Exclude);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached delegate for the setExclude callback.
				/// </summary>
				static Delegate cb_setExclude_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetSetExclude_Ljava_lang_String_Handler ()
				{
					if (cb_setExclude_Ljava_lang_String_ == null)
						cb_setExclude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExclude_Ljava_lang_String_);
					return cb_setExclude_Ljava_lang_String_;
				}

				/// <summary>
				/// Callback for setExclude on a managed subclass.
				/// </summary>
				static void n_SetExclude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// DoNotTransfer leaves the Java string reference to its owner; only a managed
					// copy of the text is made.
					string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
					__this.Exclude = p0;
				}
#pragma warning restore 0169

				/// <summary>
				/// Read/write string stored on the Java object; each access converts between
				/// managed and Java strings.
				/// </summary>
				public virtual unsafe string Exclude {
					[Register ("getExclude", "()Ljava/lang/String;", "GetGetExcludeHandler")]
					get {
						return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExclude.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
					[Register ("setExclude", "(Ljava/lang/String;)V", "GetSetExclude_Ljava_lang_String_Handler")]
					set {
						// Creates a Java string from value that lives only for this call.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setExclude.(Ljava/lang/String;)V", this, __args);
						} finally {
							// Frees the temporary Java string in finally, so it is released even
							// when the Java setter throws.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Cached delegate for the getExtensions callback.
				/// </summary>
				static Delegate cb_getExtensions;
#pragma warning disable 0169
				static Delegate GetGetExtensionsHandler ()
				{
					if (cb_getExtensions == null)
						cb_getExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensions);
					return cb_getExtensions;
				}

				static IntPtr n_GetExtensions (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Returns the managed Extensions text to Java as a new local string reference.
					return JNIEnv.NewString (__this.Extensions);
				}
#pragma warning restore 0169

				static Delegate cb_setExtensions_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetSetExtensions_Ljava_lang_String_Handler ()
				{
					if (cb_setExtensions_Ljava_lang_String_ == null)
						cb_setExtensions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtensions_Ljava_lang_String_);
					return cb_setExtensions_Ljava_lang_String_;
				}

				static void n_SetExtensions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
					__this.Extensions = p0;
				}
#pragma warning restore 0169

				/// <summary>
				/// Read/write string kept by the Java object; its getter and setter follow the same
				/// conversion pattern as Exclude.
				/// </summary>
				public virtual unsafe string Extensions {
					[Register ("getExtensions", "()Ljava/lang/String;", "GetGetExtensionsHandler")]
					get {
						return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtensions.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
					[Register ("setExtensions", "(Ljava/lang/String;)V", "GetSetExtensions_Ljava_lang_String_Handler")]
					set {
						// Temporary Java string for the setter argument, freed in the finally
						// block below.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setExtensions.(Ljava/lang/String;)V", this, __args);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Separate cache from DrivePlanQuery's field of the same name; the two classes do
				/// not share delegates.
				/// </summary>
				static Delegate cb_getFromAndTo;
#pragma warning disable 0169
				static Delegate GetGetFromAndToHandler ()
				{
					if (cb_getFromAndTo == null)
						cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromAndTo);
					return cb_getFromAndTo;
				}

				/// <summary>
				/// Callback for getFromAndTo on a managed DriveRouteQuery subclass.
				/// </summary>
				static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.FromAndTo);
				}
#pragma warning restore 0169

				public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo FromAndTo {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getFromAndTo' and count(parameter)=0]"
					[Register ("getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetGetFromAndToHandler")]
					get {
						// Wraps the returned FromAndTo and takes over its local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFromAndTo.()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cached delegate for the hasAvoidRoad callback.
				/// </summary>
				static Delegate cb_hasAvoidRoad;
#pragma warning disable 0169
				static Delegate GetHasAvoidRoadHandler ()
				{
					if (cb_hasAvoidRoad == null)
						cb_hasAvoidRoad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasAvoidRoad);
					return cb_hasAvoidRoad;
				}

				/// <summary>
				/// The delegate returns bool, matching the Z (boolean) result in "()Z".
				/// </summary>
				static bool n_HasAvoidRoad (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.HasAvoidRoad;
				}
#pragma warning restore 0169

				/// <summary>
				/// True or false exactly as the Java hasAvoidRoad method reports it; the managed
				/// side applies no rule of its own.
				/// </summary>
				public virtual unsafe bool HasAvoidRoad {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='hasAvoidRoad' and count(parameter)=0]"
					[Register ("hasAvoidRoad", "()Z", "GetHasAvoidRoadHandler")]
					get {
						// A boolean JNI call with no arguments.
						return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasAvoidRoad.()Z", this, null);
					}
				}

				/// <summary>
				/// Cached delegate for the hasAvoidpolygons callback.
				/// </summary>
				static Delegate cb_hasAvoidpolygons;
#pragma warning disable 0169
				static Delegate GetHasAvoidpolygonsHandler ()
				{
					if (cb_hasAvoidpolygons == null)
						cb_hasAvoidpolygons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasAvoidpolygons);
					return cb_hasAvoidpolygons;
				}

				static bool n_HasAvoidpolygons (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.HasAvoidpolygons;
				}
#pragma warning restore 0169

				/// <summary>
				/// Boolean read from the Java hasAvoidpolygons method each time.
				/// </summary>
				public virtual unsafe bool HasAvoidpolygons {
					[Register ("hasAvoidpolygons", "()Z", "GetHasAvoidpolygonsHandler")]
					get {
						return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasAvoidpolygons.()Z", this, null);
					}
				}

				/// <summary>
				/// Cached delegate for the hasPassPoint callback.
				/// </summary>
				static Delegate cb_hasPassPoint;
#pragma warning disable 0169
				static Delegate GetHasPassPointHandler ()
				{
					if (cb_hasPassPoint == null)
						cb_hasPassPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPassPoint);
					return cb_hasPassPoint;
				}

				static bool n_HasPassPoint (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.HasPassPoint;
				}
#pragma warning restore 0169

				/// <summary>
				/// Boolean read from the Java hasPassPoint method on each access.
				/// </summary>
				public virtual unsafe bool HasPassPoint {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='hasPassPoint' and count(parameter)=0]"
					[Register ("hasPassPoint", "()Z", "GetHasPassPointHandler")]
					get {
						return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasPassPoint.()Z", this, null);
					}
				}

				/// <summary>
				/// Cached delegate for this class's getMode callback.
				/// </summary>
				static Delegate cb_getMode;
#pragma warning disable 0169
				static Delegate GetGetModeHandler ()
				{
					if (cb_getMode == null)
						cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
					return cb_getMode;
				}

				/// <summary>
				/// Returns the managed Mode value to Java.
				/// </summary>
				static int n_GetMode (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Mode;
				}
#pragma warning restore 0169

				/// <summary>
				/// Each cache stays null until its connector is first requested.
				/// </summary>
				static Delegate cb_getPassedByPoints;
				static Delegate cb_getPassedPointStr;
				static Delegate cb_isUseFerry;
				static Delegate cb_setUseFerry_Z;
				static Delegate cb_clone;
				static Delegate cb_describeContents;
				static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

				/// <summary>
				/// Read-only int read from the Java getMode method on every access.
				/// </summary>
				public virtual unsafe int Mode {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getMode' and count(parameter)=0]"
					[Register ("getMode", "()I", "GetGetModeHandler")]
					get {
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getMode.()I", this, null);
					}
				}

#pragma warning disable 0169
				/// <summary>
				/// Connector for describeContents on DriveRouteQuery.
				/// </summary>
				static Delegate GetDescribeContentsHandler ()
				{
					if (cb_describeContents == null)
						cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
					return cb_describeContents;
				}

				/// <summary>
				/// Passes the managed DescribeContents result back to Java.
				/// </summary>
				static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.DescribeContents ();
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='describeContents' and count(parameter)=0]"
				[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
				public virtual unsafe int DescribeContents ()
				{
					// Returns the Java object's own describeContents value.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				}

#pragma warning disable 0169
				/// <summary>
				/// Connector for writeToParcel on DriveRouteQuery.
				/// </summary>
				static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
				{
					if (cb_writeToParcel_Landroid_os_Parcel_I == null)
						cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
					return cb_writeToParcel_Landroid_os_Parcel_I;
				}

				/// <summary>
				/// Callback that rebuilds the Parcel and flags from raw JNI values and then calls
				/// the virtual WriteToParcel.
				/// </summary>
				static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
				{
					global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
					global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
					__this.WriteToParcel (p0, p1);
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
				[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
				public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
				{
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						// A null parcel is sent as a null reference. The flags go in the next slot
						// as an int, so ParcelableWriteFlags.ReturnValue is sent as 1.
						__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						__args [1] = new JniArgumentValue ((int) p1);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
					} finally {
						// Keeps the Parcel wrapper reachable until the Java write has finished.
						global::System.GC.KeepAlive (p0);
					}
				}
			} /* partial class DriveRouteQuery */

		} /* partial class RouteSearch */

} /* namespace */
