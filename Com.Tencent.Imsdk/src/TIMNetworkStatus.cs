/*
 * Gives C# access to a Java enum of three network connection states, plus its valueOf and values
 * lookups. All access is routed through the static _members table, which ties the JNI class name
 * to this managed type. Each constant is read from its Java static field on every call and wrapped
 * with TransferLocalRef, so the wrapper owns the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMNetworkStatus']"
    [global::Android.Runtime.Register("com/tencent/imsdk/TIMNetworkStatus", DoNotGenerateAcw = true)]
    public sealed partial class TIMNetworkStatus : global::Java.Lang.Enum {
        [global::Android.Runtime.Register ("TIM_NETWORK_STATUS_CONNECTED")]
        public static global::Com.Tencent.Imsdk.TIMNetworkStatus TimNetworkStatusConnected {
            get {
                // The C# property names differ from the Java field names. The key must use the
                // Java name TIM_NETWORK_STATUS_CONNECTED and its type descriptor, or the lookup
                // fails.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMNetworkStatus> (_members.StaticFields.GetObjectValue ("TIM_NETWORK_STATUS_CONNECTED.Lcom/tencent/imsdk/TIMNetworkStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("TIM_NETWORK_STATUS_CONNECTING")]
        public static global::Com.Tencent.Imsdk.TIMNetworkStatus TimNetworkStatusConnecting {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMNetworkStatus> (_members.StaticFields.GetObjectValue ("TIM_NETWORK_STATUS_CONNECTING.Lcom/tencent/imsdk/TIMNetworkStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("TIM_NETWORK_STATUS_DISCONNECTED")]
        public static global::Com.Tencent.Imsdk.TIMNetworkStatus TimNetworkStatusDisconnected {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMNetworkStatus> (_members.StaticFields.GetObjectValue ("TIM_NETWORK_STATUS_DISCONNECTED.Lcom/tencent/imsdk/TIMNetworkStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle and managed type from _members are reported so the Java.Lang.Object
        /// base knows what this wrapper is bound to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal constructor for wrapping an existing Java reference. transfer tells whether the
        /// handle becomes owned by this wrapper.
        /// </summary>
        internal TIMNetworkStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMNetworkStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMNetworkStatus;", "")]
        public static unsafe global::Com.Tencent.Imsdk.TIMNetworkStatus ValueOf (string name)
        {
            // Converts name to a Java string local reference. The finally block deletes it even
            // when valueOf throws, such as for an unknown name.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Static call with the single string argument. The descriptor must match the Java
                // valueOf signature.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMNetworkStatus;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMNetworkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMNetworkStatus']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/tencent/imsdk/TIMNetworkStatus;", "")]
        public static unsafe global::Com.Tencent.Imsdk.TIMNetworkStatus[] Values ()
        {
            // GetArray copies the Java array returned by values() into a managed array typed by
            // the element type passed last.
            return (global::Com.Tencent.Imsdk.TIMNetworkStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/TIMNetworkStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.TIMNetworkStatus));
        }

        /// <summary>
        /// Every member above reads through this table, which is set up at type initialization.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMNetworkStatus", typeof (TIMNetworkStatus));
    }
}
