/*
 * Wraps a Java enum of message priorities so C# code can read its four constants and call valueOf
 * and values. Every member goes through the single static _members table, which binds the JNI
 * class name to this managed type. Constants are fetched over JNI on each access instead of being
 * cached. Returned local references are handed to GetObject or GetArray with TransferLocalRef, so
 * callers free nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessagePriority']"
    [global::Android.Runtime.Register("com/tencent/imsdk/TIMMessagePriority", DoNotGenerateAcw = true)]
    public sealed partial class TIMMessagePriority : global::Java.Lang.Enum {
        [global::Android.Runtime.Register ("High")]
        public static global::Com.Tencent.Imsdk.TIMMessagePriority High {
            get {
                // The key is the Java field name followed by its JNI type descriptor. If either
                // stops matching the Java class, the lookup fails at run time rather than at build
                // time.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessagePriority> (_members.StaticFields.GetObjectValue ("High.Lcom/tencent/imsdk/TIMMessagePriority;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("Low")]
        public static global::Com.Tencent.Imsdk.TIMMessagePriority Low {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessagePriority> (_members.StaticFields.GetObjectValue ("Low.Lcom/tencent/imsdk/TIMMessagePriority;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("Lowest")]
        public static global::Com.Tencent.Imsdk.TIMMessagePriority Lowest {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessagePriority> (_members.StaticFields.GetObjectValue ("Lowest.Lcom/tencent/imsdk/TIMMessagePriority;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("Normal")]
        public static global::Com.Tencent.Imsdk.TIMMessagePriority Normal {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessagePriority> (_members.StaticFields.GetObjectValue ("Normal.Lcom/tencent/imsdk/TIMMessagePriority;").Handle, JniHandleOwnership.TransferLocalRef);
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
                // ThresholdClass and ThresholdType report the Java class and managed type this
                // wrapper is bound to. The Java.Lang.Object base uses them when deciding how to
                // invoke methods.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference, as GetObject does for the properties and methods here.
        /// transfer states whether this wrapper takes over the handle.
        /// </summary>
        internal TIMMessagePriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessagePriority']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessagePriority;", "")]
        public static unsafe global::Com.Tencent.Imsdk.TIMMessagePriority ValueOf (string name)
        {
            // Creates a local reference to a Java copy of name. It must be released in the finally
            // block because the call below can throw, for example when name matches no constant.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessagePriority;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessagePriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessagePriority']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/tencent/imsdk/TIMMessagePriority;", "")]
        public static unsafe global::Com.Tencent.Imsdk.TIMMessagePriority[] Values ()
        {
            // Java's values() returns the constants in declaration order. GetArray turns that Java
            // array into a managed array of wrappers and takes ownership of its local reference.
            return (global::Com.Tencent.Imsdk.TIMMessagePriority[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/TIMMessagePriority;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.TIMMessagePriority));
        }

        /// <summary>
        /// Initialized before any member of this class can run, even though it is declared last.
        /// Every property and method above depends on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMMessagePriority", typeof (TIMMessagePriority));
    }
}
