/*
 * Exposes the Java class RouteSearch$TruckRouteQuery to C#. Each property and method forwards to
 * the Java object through JNI by passing a method name and JNI signature to the shared _members
 * table. Calls also run the other way. For each registered Java method, a static Get…Handler
 * builds and caches a marshaling delegate over an n_… method on first request. Java calls that
 * method with raw handles, and it finds the managed peer and invokes the virtual member, so
 * managed overrides take effect. Mode and TruckSize travel as ints and the five truck measures as
 * floats. The point list, the string and the clone cross as local references, and each call states
 * who owns them.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;
using Object = Java.Lang.Object;
using ICloneable = Java.Lang.ICloneable;

namespace Com.Amap.Api.Services.Route
{
    public partial class RouteSearch
    {
        public partial class TruckRouteQuery : Object, global::Android.OS.IParcelable, ICloneable
        {
            /// <summary>
            /// One cached delegate per Java-callable member, held statically so that each
            /// marshaling delegate is built once per process and shared by every instance. Each
            /// stays null until its Get…Handler is first called.
            /// </summary>
            static Delegate cb_getMode;
            static Delegate cb_setMode_I;
            static Delegate cb_getPassedByPoints;
            static Delegate cb_getPassedPointStr;
            static Delegate cb_getTruckAxis;
            static Delegate cb_setTruckAxis_F;
            static Delegate cb_getTruckHeight;
            static Delegate cb_setTruckHeight_F;
            static Delegate cb_getTruckLoad;
            static Delegate cb_setTruckLoad_F;
            static Delegate cb_getTruckSize;
            static Delegate cb_setTruckSize_I;
            static Delegate cb_getTruckWeight;
            static Delegate cb_setTruckWeight_F;
            static Delegate cb_getTruckWidth;
            static Delegate cb_setTruckWidth_F;
            static Delegate cb_clone;
            static Delegate cb_describeContents;
            static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

            /// <summary>
            /// Backed entirely by the Java object: nothing is stored on the managed side, so a read
            /// always reflects the latest Java state.
            /// </summary>
            public virtual unsafe int Mode
            {
                [Register("getMode", "()I", "GetGetModeHandler")]
                get
                {
                    // The key "getMode.()I" joins the Java method name and its JNI signature (no
                    // arguments, returns int). _members uses it to find the method, so a typo
                    // would surface only when the getter is called.
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getMode.()I", this, null);
                }
                [Register("setMode", "(I)V", "GetSetMode_IHandler")]
                set
                {
                    // The signature "(I)V" takes one int, so one stack-allocated argument slot is
                    // enough. For example, Mode = 2 fills slot 0 with 2 and calls setMode(2) on
                    // the Java object.
                    JniArgumentValue* arg0_ = stackalloc JniArgumentValue[1];
                    arg0_[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setMode.(I)V", this, arg0_);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on the getter, and looked up by that string when
            /// Java-side calls need a managed target. Renaming it would break that lookup.
            /// </summary>
            static Delegate GetGetModeHandler()
            {
                // Builds the delegate on first request only. Later calls return the same instance,
                // which also keeps it reachable for as long as native code may call it.
                if (cb_getMode == null)
                    cb_getMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMode);
                return cb_getMode;
            }

            /// <summary>
            /// Entry point Java calls with the JNI environment and its own reference to the object.
            /// It returns the managed property value as a plain JNI int.
            /// </summary>
            static int n_GetMode(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer leaves the incoming reference owned by the Java caller. The
                // virtual Mode is read, so a managed override is the one that answers.
                return GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mode;
            }

            static Delegate GetSetMode_IHandler()
            {
                if (cb_setMode_I == null)
                    cb_setMode_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetMode_I);
                return cb_setMode_I;
            }

            /// <summary>
            /// Setter counterpart of n_GetMode: it passes the int straight from Java into the
            /// managed Mode setter.
            /// </summary>
            static void n_SetMode_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mode = p0;
            }
            /// <summary>
            /// Read-only here: only getPassedByPoints is bound, with no matching setter.
            /// </summary>
            public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> PassedByPoints
            {
                [Register("getPassedByPoints", "()Ljava/util/List;", "GetGetPassedByPointsHandler")]
                get
                {
                    // TransferLocalRef hands the local reference returned by Java to the JavaList
                    // wrapper, which becomes responsible for releasing it.
                    return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getPassedByPoints.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetPassedByPointsHandler()
            {
                if (cb_getPassedByPoints == null)
                    cb_getPassedByPoints = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPassedByPoints);
                return cb_getPassedByPoints;
            }

            static IntPtr n_GetPassedByPoints(IntPtr jnienv, IntPtr native__this)
            {
                // Converts the managed list back into a Java list reference local to this native
                // call, which is what the JNI return type expects.
                return JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle(Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PassedByPoints);
            }

            /// <summary>
            /// A string view of the passed points, read-only like PassedByPoints.
            /// </summary>
            public virtual unsafe string PassedPointStr
            {
                [Register("getPassedPointStr", "()Ljava/lang/String;", "GetGetPassedPointStrHandler")]
                get
                {
                    // JNIEnv.GetString reads the Java string into a .NET string. TransferLocalRef
                    // lets it release the returned local reference afterwards.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getPassedPointStr.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetPassedPointStrHandler()
            {
                if (cb_getPassedPointStr == null)
                    cb_getPassedPointStr = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPassedPointStr);
                return cb_getPassedPointStr;
            }

            static IntPtr n_GetPassedPointStr(IntPtr jnienv, IntPtr native__this)
            {
                // NewString creates a Java string holding the managed value and returns a local
                // reference, which Java receives as the method result.
                return JNIEnv.NewString(Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PassedPointStr);
            }

            /// <summary>
            /// Float-valued property. Its getter and setter use the "()F" and "(F)V" signatures and
            /// follow the same pattern as Mode.
            /// </summary>
            public virtual unsafe float TruckAxis
            {
                [Register("getTruckAxis", "()F", "GetGetTruckAxisHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualSingleMethod("getTruckAxis.()F", this, null);
                }
                [Register("setTruckAxis", "(F)V", "GetSetTruckAxis_FHandler")]
                set
                {
                    // Example: TruckAxis = 2f stores 2.0 in the single float slot and calls
                    // setTruckAxis(2.0). The value goes through as given, with no range check on
                    // this side.
                    JniArgumentValue* arg0_ = stackalloc JniArgumentValue[1];
                    arg0_[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setTruckAxis.(F)V", this, arg0_);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetTruckAxisHandler()
            {
                if (cb_getTruckAxis == null)
                    cb_getTruckAxis = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetTruckAxis);
                return cb_getTruckAxis;
            }

            /// <summary>
            /// The float is returned unchanged as the JNI result.
            /// </summary>
            static float n_GetTruckAxis(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckAxis;
            }

            static Delegate GetSetTruckAxis_FHandler()
            {
                if (cb_setTruckAxis_F == null)
                    cb_setTruckAxis_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetTruckAxis_F);
                return cb_setTruckAxis_F;
            }

            static void n_SetTruckAxis_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckAxis = p0;
            }
            /// <summary>
            /// Same float get/set pairing as TruckAxis, bound to getTruckHeight and setTruckHeight.
            /// </summary>
            public virtual unsafe float TruckHeight
            {
                [Register("getTruckHeight", "()F", "GetGetTruckHeightHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualSingleMethod("getTruckHeight.()F", this, null);
                }
                [Register("setTruckHeight", "(F)V", "GetSetTruckHeight_FHandler")]
                set
                {
                    // One float slot matches the "(F)V" signature. For example, 3.5f becomes
                    // setTruckHeight(3.5).
                    JniArgumentValue* arg0_ = stackalloc JniArgumentValue[1];
                    arg0_[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setTruckHeight.(F)V", this, arg0_);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetTruckHeightHandler()
            {
                if (cb_getTruckHeight == null)
                    cb_getTruckHeight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetTruckHeight);
                return cb_getTruckHeight;
            }

            static float n_GetTruckHeight(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckHeight;
            }

            static Delegate GetSetTruckHeight_FHandler()
            {
                if (cb_setTruckHeight_F == null)
                    cb_setTruckHeight_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetTruckHeight_F);
                return cb_setTruckHeight_F;
            }

            static void n_SetTruckHeight_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckHeight = p0;
            }
            /// <summary>
            /// Float property bound to getTruckLoad and setTruckLoad, with the same handler and
            /// callback pair as the other measures.
            /// </summary>
            public virtual unsafe float TruckLoad
            {
                [Register("getTruckLoad", "()F", "GetGetTruckLoadHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualSingleMethod("getTruckLoad.()F", this, null);
                }
                [Register("setTruckLoad", "(F)V", "GetSetTruckLoad_FHandler")]
                set
                {
                    JniArgumentValue* arg0_ = stackalloc JniArgumentValue[1];
                    arg0_[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setTruckLoad.(F)V", this, arg0_);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetTruckLoadHandler()
            {
                if (cb_getTruckLoad == null)
                    cb_getTruckLoad = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetTruckLoad);
                return cb_getTruckLoad;
            }

            static float n_GetTruckLoad(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckLoad;
            }

            static Delegate GetSetTruckLoad_FHandler()
            {
                if (cb_setTruckLoad_F == null)
                    cb_setTruckLoad_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetTruckLoad_F);
                return cb_setTruckLoad_F;
            }

            static void n_SetTruckLoad_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckLoad = p0;
            }
            /// <summary>
            /// Unlike the float measures, TruckSize is an int and uses the "()I" and "(I)V"
            /// signatures, with the int marshaling delegate types.
            /// </summary>
            public virtual unsafe int TruckSize
            {
                [Register("getTruckSize", "()I", "GetGetTruckSizeHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getTruckSize.()I", this, null);
                }
                [Register("setTruckSize", "(I)V", "GetSetTruckSize_IHandler")]
                set
                {
                    JniArgumentValue* arg0_ = stackalloc JniArgumentValue[1];
                    arg0_[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setTruckSize.(I)V", this, arg0_);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetTruckSizeHandler()
            {
                if (cb_getTruckSize == null)
                    cb_getTruckSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetTruckSize);
                return cb_getTruckSize;
            }

            static int n_GetTruckSize(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckSize;
            }

            static Delegate GetSetTruckSize_IHandler()
            {
                if (cb_setTruckSize_I == null)
                    cb_setTruckSize_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetTruckSize_I);
                return cb_setTruckSize_I;
            }

            static void n_SetTruckSize_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckSize = p0;
            }
            /// <summary>
            /// Float property bound to getTruckWeight and setTruckWeight.
            /// </summary>
            public virtual unsafe float TruckWeight
            {
                [Register("getTruckWeight", "()F", "GetGetTruckWeightHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualSingleMethod("getTruckWeight.()F", this, null);
                }
                [Register("setTruckWeight", "(F)V", "GetSetTruckWeight_FHandler")]
                set
                {
                    JniArgumentValue* arg0_ = stackalloc JniArgumentValue[1];
                    arg0_[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setTruckWeight.(F)V", this, arg0_);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetTruckWeightHandler()
            {
                if (cb_getTruckWeight == null)
                    cb_getTruckWeight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetTruckWeight);
                return cb_getTruckWeight;
            }

            static float n_GetTruckWeight(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckWeight;
            }

            static Delegate GetSetTruckWeight_FHandler()
            {
                if (cb_setTruckWeight_F == null)
                    cb_setTruckWeight_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetTruckWeight_F);
                return cb_setTruckWeight_F;
            }

            static void n_SetTruckWeight_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckWeight = p0;
            }
            /// <summary>
            /// Float property bound to getTruckWidth and setTruckWidth. It is the last of the truck
            /// measures exposed here.
            /// </summary>
            public virtual unsafe float TruckWidth
            {
                [Register("getTruckWidth", "()F", "GetGetTruckWidthHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualSingleMethod("getTruckWidth.()F", this, null);
                }
                [Register("setTruckWidth", "(F)V", "GetSetTruckWidth_FHandler")]
                set
                {
                    JniArgumentValue* arg0_ = stackalloc JniArgumentValue[1];
                    arg0_[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setTruckWidth.(F)V", this, arg0_);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetTruckWidthHandler()
            {
                if (cb_getTruckWidth == null)
                    cb_getTruckWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetTruckWidth);
                return cb_getTruckWidth;
            }

            static float n_GetTruckWidth(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckWidth;
            }

            static Delegate GetSetTruckWidth_FHandler()
            {
                if (cb_setTruckWidth_F == null)
                    cb_setTruckWidth_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetTruckWidth_F);
                return cb_setTruckWidth_F;
            }

            static void n_SetTruckWidth_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckWidth = p0;
            }
            /// <summary>
            /// The Java method returns the TruckRouteQuery type itself, so the managed signature
            /// returns the same type instead of a plain Object.
            /// </summary>
            [Register("clone", "()Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;", "GetCloneHandler")]
            public virtual unsafe RouteSearch.TruckRouteQuery Clone()
            {
                // The Java side produces the copy. GetObject then takes over the returned local
                // reference and returns a managed peer for the new Java object.
                return Object.GetObject<RouteSearch.TruckRouteQuery>(_members.InstanceMethods.InvokeVirtualObjectMethod("clone.()Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            static Delegate GetCloneHandler()
            {
                if (cb_clone == null)
                    cb_clone = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Clone);
                return cb_clone;
            }

            static IntPtr n_Clone(IntPtr jnienv, IntPtr native__this)
            {
                // Returns a fresh local reference to the cloned object's Java side. This keeps the
                // result valid after the managed wrapper's own reference goes.
                return JNIEnv.ToLocalJniHandle(Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clone());
            }

            /// <summary>
            /// Part of the Parcelable contract. The value comes from the Java implementation
            /// unchanged.
            /// </summary>
            [Register("describeContents", "()I", "GetDescribeContentsHandler")]
            public virtual unsafe int DescribeContents()
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
            }

#pragma warning disable 0169
            static Delegate GetDescribeContentsHandler()
            {
                if (cb_describeContents == null)
                    cb_describeContents = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_DescribeContents);
                return cb_describeContents;
            }

            static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
            {
                return GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents();
            }

            /// <summary>
            /// Writes this query into the given Parcel by calling the Java writeToParcel. The flags
            /// enum crosses as its int value.
            /// </summary>
            [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
            public virtual unsafe void WriteToParcel(global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
            {
                try
                {
                    JniArgumentValue* arg0_ = stackalloc JniArgumentValue[2];
                    // A null Parcel is passed to Java as a null reference instead of failing here.
                    arg0_[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Object)p0).Handle);
                    arg0_[1] = new JniArgumentValue((int)p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, arg0_);
                }
                finally
                {
                    // Keeps the Parcel wrapper reachable until the JNI call returns. Otherwise it
                    // could be finalized and its handle released while Java is still writing to
                    // it.
                    global::System.GC.KeepAlive(p0);
                }
            }

#pragma warning disable 0169
            static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
            {
                if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                    cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_WriteToParcel_Landroid_os_Parcel_I);
                return cb_writeToParcel_Landroid_os_Parcel_I;
            }

            /// <summary>
            /// Java passes both this object and the Parcel as raw references. Each is wrapped
            /// without taking ownership, and the int flags are cast back to the enum.
            /// </summary>
            static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
            {
                RouteSearch.TruckRouteQuery __this = global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Parcel is wrapped with DoNotTransfer because the reference belongs to the
                // calling Java frame.
                global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
                global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags)native_p1;
                __this.WriteToParcel(p0, p1);
            }

            /// <summary>
            /// Shared lookup table for the Java class. Every instance call above resolves its
            /// method through it by the "name.signature" keys.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/services/route/RouteSearch$TruckRouteQuery", typeof(RouteSearch.TruckRouteQuery));
        }
    }
}
