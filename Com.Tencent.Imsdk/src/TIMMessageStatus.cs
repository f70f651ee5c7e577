/*
 * Lets C# code read the seven message-state constants of a Java enum, ask each constant for its
 * integer code, and resolve a constant by name or list them all. The static _members table binds
 * the JNI class name to this type and carries every static field read and method call. Status goes
 * through the table's instance-method accessor on one wrapped object. Each constant read is a
 * fresh JNI fetch wrapped with TransferLocalRef, so callers never release handles. Objects of this
 * type are made by wrapping existing Java references through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageStatus']"
    [global::Android.Runtime.Register("com/tencent/imsdk/TIMMessageStatus", DoNotGenerateAcw = true)]
    public sealed partial class TIMMessageStatus : global::Java.Lang.Enum {
        [global::Android.Runtime.Register ("HasDeleted")]
        public static global::Com.Tencent.Imsdk.TIMMessageStatus HasDeleted {
            get {
                // Uses the same name-plus-descriptor key scheme as every constant here. The Java
                // field is read again on each access, so no state is kept on the C# side.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (_members.StaticFields.GetObjectValue ("HasDeleted.Lcom/tencent/imsdk/TIMMessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("HasRevoked")]
        public static global::Com.Tencent.Imsdk.TIMMessageStatus HasRevoked {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (_members.StaticFields.GetObjectValue ("HasRevoked.Lcom/tencent/imsdk/TIMMessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("Invalid")]
        public static global::Com.Tencent.Imsdk.TIMMessageStatus Invalid {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (_members.StaticFields.GetObjectValue ("Invalid.Lcom/tencent/imsdk/TIMMessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("LocalImported")]
        public static global::Com.Tencent.Imsdk.TIMMessageStatus LocalImported {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (_members.StaticFields.GetObjectValue ("LocalImported.Lcom/tencent/imsdk/TIMMessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("SendFail")]
        public static global::Com.Tencent.Imsdk.TIMMessageStatus SendFail {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (_members.StaticFields.GetObjectValue ("SendFail.Lcom/tencent/imsdk/TIMMessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("SendSucc")]
        public static global::Com.Tencent.Imsdk.TIMMessageStatus SendSucc {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (_members.StaticFields.GetObjectValue ("SendSucc.Lcom/tencent/imsdk/TIMMessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("Sending")]
        public static global::Com.Tencent.Imsdk.TIMMessageStatus Sending {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (_members.StaticFields.GetObjectValue ("Sending.Lcom/tencent/imsdk/TIMMessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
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

        protected override IntPtr ThresholdClass {
            get {
                // Both threshold members expose the binding recorded in _members: the Java class
                // handle and the managed type. The Java.Lang.Object base consults these when
                // choosing how to call into Java.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when an existing Java reference is wrapped, as GetObject does in the accessors
        /// here. Being internal, it cannot be called from outside this assembly.
        /// </summary>
        internal TIMMessageStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageStatus']/method[@name='getStatus' and count(parameter)=0]"
        public unsafe int Status {
            [global::Android.Runtime.Register ("getStatus", "()I", "")]
            get {
                // Method name plus descriptor ()I, meaning no parameters and an int result. It
                // must match the Java declaration exactly or the method lookup fails.
                const string __id = "getStatus.()I";
        			// Null arguments fit the empty parameter list. The Abstract variant dispatches
        			// through the Java object's runtime class, and the int comes back unchanged
        			// with no mapping in C#.
        			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        			return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageStatus;", "")]
        public static unsafe global::Com.Tencent.Imsdk.TIMMessageStatus ValueOf (string name)
        {
            // Local reference to a Java copy of name. It is released in the finally block, since
            // valueOf can throw, for instance for a name that matches no constant.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageStatus;", __args);
                // The result's local reference passes to GetObject, which owns it from here.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageStatus']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/tencent/imsdk/TIMMessageStatus;", "")]
        public static unsafe global::Com.Tencent.Imsdk.TIMMessageStatus[] Values ()
        {
            // Each call asks Java for a fresh array of all constants in declaration order and
            // converts it to managed wrappers.
            return (global::Com.Tencent.Imsdk.TIMMessageStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/TIMMessageStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.TIMMessageStatus));
        }

        /// <summary>
        /// Created when the type is initialized, before any accessor can run, despite being
        /// declared last.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMMessageStatus", typeof (TIMMessageStatus));
    }
}
