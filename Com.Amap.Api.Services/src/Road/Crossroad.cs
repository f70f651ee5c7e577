/*
 * Exposes a Java Crossroad object to .NET on Android through JNI. Every property and method
 * forwards to the Java peer by a "name.signature" string, looked up through the shared static
 * _members table. String getters turn the returned local reference into a managed string. String
 * setters build a Java string, pass it as the single stackalloc'd argument, and free it in a
 * finally block. The parameterless constructor creates a new Java instance, while the IntPtr
 * constructor wraps one that already exists. Parcel support (CREATOR, describeContents,
 * writeToParcel) is forwarded the same way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Geocoder;
using Com.Amap.Api.Services.Help;
using Com.Amap.Api.Services.Interfaces;
using Com.Amap.Api.Services.Poisearch;
using Com.Amap.Api.Services.Route;
using Com.Amap.Api.Services.Share;
using Com.Amap.Api.Services.Weather;
using Java.Interop;


namespace Com.Amap.Api.Services.Road
{
    [global::Android.Runtime.Register ("com/amap/api/services/road/Crossroad", DoNotGenerateAcw=true)]
    public sealed class Crossroad : global::Com.Amap.Api.Services.Road.Road {
        /// <summary>
        /// Hides the base class's class_ref so JNI code in this type resolves against the Crossroad
        /// Java class rather than Road.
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
        /// Reports this class's JNI handle and managed type, in place of those inherited from Road.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Keyed by the Java class name; every member below looks up its Java counterpart here, so
        /// each "name.signature" string must match the Java declaration exactly.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/amap/api/services/road/Crossroad", typeof (Crossroad));
        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base whether this wrapper takes
        /// ownership of that reference or leaves it with the caller.
        /// </summary>
        internal Crossroad (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                // Reads the static CREATOR field; TransferLocalRef lets GetObject release the
                // local reference once the managed wrapper holds it.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        [Register (".ctor", "()V", "")]
        public unsafe Crossroad () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a peer is already attached, so creating a second Java object
            // is skipped.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference o;
                // Passing GetType() rather than typeof(Crossroad) lets instance creation use the
                // actual runtime type.
                o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is attached before FinishCreateInstance runs the Java constructor, so the
            // managed object already owns its peer during that call.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public unsafe string Direction {
            [Register ("getDirection", "()Ljava/lang/String;", "")]
            get {
                // The returned object reference is local; TransferLocalRef hands it to GetString,
                // which copies the characters and releases it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDirection.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDirection", "(Ljava/lang/String;)V", "")]
            set {
                // NewString creates a JNI local reference. The finally block deletes it even if
                // setDirection throws, so repeated sets do not use up the local reference table.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDirection.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public unsafe float Distance {
            [Register ("getDistance", "()F", "")]
            get {
                // A Java float comes back as a plain value, so there is no reference to free,
                // unlike the string getters.
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getDistance.()F", this, null);
            }
            [Register ("setDistance", "(F)V", "")]
            set {
                // The float is passed by value in the one-slot argument array, so no try/finally
                // cleanup is needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDistance.(F)V", this, __args);
            }
        }

        public unsafe string FirstRoadId {
            [Register ("getFirstRoadId", "()Ljava/lang/String;", "")]
            get {
                // Same local-reference handoff as Direction's getter.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFirstRoadId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFirstRoadId", "(Ljava/lang/String;)V", "")]
            set {
                // Same create, call, and delete-in-finally sequence as Direction's setter.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFirstRoadId.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public unsafe string FirstRoadName {
            [Register ("getFirstRoadName", "()Ljava/lang/String;", "")]
            get {
                // Same local-reference handoff as Direction's getter.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFirstRoadName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFirstRoadName", "(Ljava/lang/String;)V", "")]
            set {
                // The temporary Java string is released in the finally block whether or not the
                // call succeeds.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFirstRoadName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public unsafe string SecondRoadId {
            [Register ("getSecondRoadId", "()Ljava/lang/String;", "")]
            get {
                // Same local-reference handoff as Direction's getter.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSecondRoadId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSecondRoadId", "(Ljava/lang/String;)V", "")]
            set {
                // Same create, call, and delete-in-finally sequence as Direction's setter.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSecondRoadId.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public unsafe string SecondRoadName {
            [Register ("getSecondRoadName", "()Ljava/lang/String;", "")]
            get {
                // Same local-reference handoff as Direction's getter.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSecondRoadName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSecondRoadName", "(Ljava/lang/String;)V", "")]
            set {
                // The temporary Java string is released in the finally block whether or not the
                // call succeeds.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSecondRoadName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "")]
        public sealed override unsafe int DescribeContents ()
        {
            // The int returned by the Java describeContents is passed back unchanged.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method ("describeContents.()I", this, null);
        }

        [global::Android.Runtime.RegisterAttribute ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public sealed override unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null parcel is sent to Java as a zero handle instead of throwing in managed
                // code.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((int) p1);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            } finally {
                // Keeps p0 reachable until the Java call returns, so its wrapper cannot be
                // collected while Java still uses its handle.
                global::System.GC.KeepAlive (p0);
            }
        }


    }
}
