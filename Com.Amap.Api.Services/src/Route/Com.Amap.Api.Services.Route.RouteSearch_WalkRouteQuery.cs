/*
 * Wraps the Java class RouteSearch$WalkRouteQuery. The same _members table backs both directions:
 * managed code calls Java through it, and Java reaches managed overrides through cached handler
 * delegates and n_… callbacks. Four public constructors each create the Java object in two steps
 * while the managed peer is being built. The Extensions string setter manages its own temporary
 * Java string. The class also reports its Java class and managed type to the runtime and reads the
 * Parcelable CREATOR field.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;
using ICloneable = Java.Lang.ICloneable;

namespace Com.Amap.Api.Services.Route
{
    public partial class RouteSearch
    {
        [Register("com/amap/api/services/route/RouteSearch$WalkRouteQuery", DoNotGenerateAcw = true)]
        public partial class WalkRouteQuery : Object, global::Android.OS.IParcelable, ICloneable
        {
            /// <summary>
            /// Cached marshaling delegates, one per Java-callable member. Each is built on first
            /// request by its Get…Handler.
            /// </summary>
            static Delegate cb_getExtensions;
            static Delegate cb_setExtensions_Ljava_lang_String_;
            static Delegate cb_getFromAndTo;
            static Delegate cb_getMode;
            static Delegate cb_clone;
            static Delegate cb_describeContents;
            static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

            /// <summary>
            /// Ties this managed type to the Java class by name. Constructors, instance calls,
            /// class_ref and Creator all go through it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/services/route/RouteSearch$WalkRouteQuery", typeof(WalkRouteQuery));

            /// <summary>
            /// Used when a managed wrapper is made around a Java object that already exists. It
            /// only records the reference and its ownership.
            /// </summary>
            protected WalkRouteQuery(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java object with the no-argument Java constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe WalkRouteQuery() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle can already be set when this peer is being attached to an object Java
                // created. Returning here keeps a second Java object from being made.
                if (Handle != IntPtr.Zero)
                    return;

                JniObjectReference o;
                // Passes GetType() instead of a fixed type, so a managed subclass gets the
                // matching Java object.
                o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The new local reference is handed to this wrapper, which now owns it.
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor only after the handle is set, because the object must
                // already be tied to this peer.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
            public unsafe WalkRouteQuery(global::Android.OS.Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null Parcel becomes a Java null argument. The argument array is passed to
                    // both the start and finish steps.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, __args);
                }
                finally
                {
                    // Keeps the Parcel wrapper alive through both JNI steps, so its handle cannot
                    // be released mid-construction.
                    global::System.GC.KeepAlive(p0);
                }
            }

            [Register(".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;)V", "")]
            public unsafe WalkRouteQuery(global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Marked obsolete. It sends a FromAndTo and an int to the matching Java constructor in
            /// two argument slots.
            /// </summary>
            [Obsolete("deprecated")]
            [Register(".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", "")]
            public unsafe WalkRouteQuery(global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    __args[1] = new JniArgumentValue(p1);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(p0);
                }
            }

            public virtual unsafe string Extensions
            {
                [Register("getExtensions", "()Ljava/lang/String;", "GetGetExtensionsHandler")]
                get
                {
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getExtensions.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setExtensions", "(Ljava/lang/String;)V", "GetSetExtensions_Ljava_lang_String_Handler")]
                set
                {
                    // The managed string is turned into a Java string through a new local
                    // reference, owned by this method.
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setExtensions.(Ljava/lang/String;)V", this, __args);
                    }
                    finally
                    {
                        // Frees that local reference even if the Java call throws, so repeated
                        // sets do not pile up references.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

#pragma warning disable 0169
            static Delegate GetGetExtensionsHandler()
            {
                if (cb_getExtensions == null)
                    cb_getExtensions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetExtensions);
                return cb_getExtensions;
            }

            static IntPtr n_GetExtensions(IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.NewString(Object.GetObject<RouteSearch.WalkRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Extensions);
            }

            static Delegate GetSetExtensions_Ljava_lang_String_Handler()
            {
                if (cb_setExtensions_Ljava_lang_String_ == null)
                    cb_setExtensions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetExtensions_Ljava_lang_String_);
                return cb_setExtensions_Ljava_lang_String_;
            }

            static void n_SetExtensions_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                RouteSearch.WalkRouteQuery __this = Object.GetObject<RouteSearch.WalkRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The incoming string reference belongs to the Java caller, so it is read with
                // DoNotTransfer and not released here.
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Extensions = p0;
            }
            public virtual unsafe RouteSearch.FromAndTo FromAndTo
            {
                [Register("getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetGetFromAndToHandler")]
                get
                {
                    // Wraps the returned FromAndTo object and takes over the local reference Java
                    // handed back.
                    return Object.GetObject<RouteSearch.FromAndTo>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFromAndTo.()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetFromAndToHandler()
            {
                if (cb_getFromAndTo == null)
                    cb_getFromAndTo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetFromAndTo);
                return cb_getFromAndTo;
            }

            static IntPtr n_GetFromAndTo(IntPtr jnienv, IntPtr native__this)
            {
                // Converts the managed FromAndTo into a local reference for the Java caller.
                return JNIEnv.ToLocalJniHandle(Object.GetObject<RouteSearch.WalkRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FromAndTo);
            }

            /// <summary>
            /// Obsolete like the Mode property it serves, but still kept so Java can reach a
            /// managed override of getMode.
            /// </summary>
            [Obsolete()]
            static Delegate GetGetModeHandler()
            {
                if (cb_getMode == null)
                    cb_getMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMode);
                return cb_getMode;
            }

            [Obsolete()]
            static int n_GetMode(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.WalkRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mode;
            }

            /// <summary>
            /// Read-only and obsolete: only getMode is bound, with no setter.
            /// </summary>
            [Obsolete("deprecated")]
            public virtual unsafe int Mode
            {
                [Register("getMode", "()I", "GetGetModeHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getMode.()I", this, null);
                }
            }

            static Delegate GetDescribeContentsHandler()
            {
                if (cb_describeContents == null)
                    cb_describeContents = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_DescribeContents);
                return cb_describeContents;
            }

            static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.WalkRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents();
            }

            [Register("describeContents", "()I", "GetDescribeContentsHandler")]
            public virtual unsafe int DescribeContents()
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
            }

            static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
            {
                if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                    cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_WriteToParcel_Landroid_os_Parcel_I);
                return cb_writeToParcel_Landroid_os_Parcel_I;
            }

            /// <summary>
            /// Unwraps the Parcel and this object without taking ownership of either reference,
            /// then passes the int flags to the virtual WriteToParcel as the enum.
            /// </summary>
            static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
            {
                var p0 = GetObject<global::Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
                GetObject<RouteSearch.WalkRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WriteToParcel(p0, (global::Android.OS.ParcelableWriteFlags)native_p1);
            }

            [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
            public virtual unsafe void WriteToParcel(global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // As in the constructors, null becomes a Java null argument and the flags enum
                    // is cast to int for the second slot.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    __args[1] = new JniArgumentValue((int)p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Gives the JNI class handle held by _members. It hides the base member of the same
            /// name.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Lets the Java.Lang.Object base use this class's member table instead of its own.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// This and ThresholdType give the base class the Java class and managed type this
            /// binding is declared for.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// The static CREATOR field Android reads to rebuild instances from a Parcel.
            /// </summary>
            [Register("CREATOR")]
            public static global::Android.OS.IParcelableCreator Creator
            {
                get
                {
                    // Each access reads the Java static field again and wraps the returned local
                    // reference. No managed copy is cached.
                    return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }

}
