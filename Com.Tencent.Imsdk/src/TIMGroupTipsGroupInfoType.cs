/*
 * Represents the constants of a Java enum that classifies group-info changes as managed objects.
 * Each static property reads the matching static field of the Java enum through GetField, which
 * turns the returned local reference into a managed wrapper. Value asks the Java constant for its
 * int code, while ValueOf and Values call the Java enum's static lookup methods. The only shared
 * state is the static peer-member table, and reading a property performs a new JNI field read
 * every time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
    [Register("com/tencent/imsdk/TIMGroupTipsGroupInfoType", DoNotGenerateAcw = true)]
    public sealed class TIMGroupTipsGroupInfoType : Java.Lang.Enum
    {
        /// <summary>
        /// Binds the JNI class path to this managed type; the static field reads, the static method
        /// calls and the instance call to value() all resolve through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/imsdk/TIMGroupTipsGroupInfoType", typeof(TIMGroupTipsGroupInfoType));

        [Register("Invalid")]
        public static TIMGroupTipsGroupInfoType Invalid
        {
            get { return GetField("Invalid.Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;"); }
        }

        [Register("ModifyCustom")]
        public static TIMGroupTipsGroupInfoType ModifyCustom
        {
            get { return GetField("ModifyCustom.Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;"); }
        }

        [Register("ModifyFaceUrl")]
        public static TIMGroupTipsGroupInfoType ModifyFaceUrl
        {
            get { return GetField("ModifyFaceUrl.Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;"); }
        }

        [Register("ModifyIntroduction")]
        public static TIMGroupTipsGroupInfoType ModifyIntroduction
        {
            get { return GetField("ModifyIntroduction.Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;"); }
        }

        [Register("ModifyName")]
        public static TIMGroupTipsGroupInfoType ModifyName
        {
            get { return GetField("ModifyName.Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;"); }
        }

        [Register("ModifyNotification")]
        public static TIMGroupTipsGroupInfoType ModifyNotification
        {
            get { return GetField("ModifyNotification.Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;"); }
        }

        [Register("ModifyOwner")]
        public static TIMGroupTipsGroupInfoType ModifyOwner
        {
            get { return GetField("ModifyOwner.Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;"); }
        }

        /// <summary>
        /// The encoded member is the field name followed by its JNI type signature, so
        /// "ModifyName.Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;" reads the static field
        /// ModifyName, whose type is this enum.
        /// </summary>
        static TIMGroupTipsGroupInfoType GetField(string encodedMember)
        {
            var __v = _members.StaticFields.GetObjectValue(encodedMember);
            // TransferLocalRef hands the field's local reference to the wrapper lookup, so the
            // caller never has to release it.
            return Java.Lang.Object.GetObject<TIMGroupTipsGroupInfoType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal because the Java runtime owns the enum constants; managed code receives
        /// wrappers only through the properties and methods of this class.
        /// </summary>
        internal TIMGroupTipsGroupInfoType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("value", "()I", "")]
        public unsafe int Value()
        {
            // Invokes the Java value() method on this constant and returns its int code unchanged.
            return _members.InstanceMethods.InvokeAbstractInt32Method("value.()I", this, null);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;", "")]
        public static unsafe TIMGroupTipsGroupInfoType ValueOf(string name)
        {
            // Creates a Java string as a local reference; the finally block deletes it whether the
            // call returns or throws.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // One argument slot on the stack holds the string handle for the single-parameter
                // valueOf call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // A name that matches no constant makes Java's enum valueOf throw, and that
                // exception reaches the caller after the finally block has run.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;", __args);
                return Java.Lang.Object.GetObject<TIMGroupTipsGroupInfoType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("values", "()[Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;", "")]
        public static unsafe TIMGroupTipsGroupInfoType[] Values()
        {
            // Java's values() returns a new array of every constant in declaration order.
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/tencent/imsdk/TIMGroupTipsGroupInfoType;", null);
            // GetArray wraps each element and releases the array's local reference.
            return (TIMGroupTipsGroupInfoType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(TIMGroupTipsGroupInfoType));
        }
    }
}
