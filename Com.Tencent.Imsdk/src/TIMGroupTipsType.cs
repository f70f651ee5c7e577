/*
 * Exposes the constants of a Java enum that classifies group tip events as managed objects. Each
 * static property fetches its constant through GetField, which reads the Java static field and
 * wraps the resulting reference. Value returns the constant's int code from Java, ValueOf looks a
 * constant up by name, and Values lists them all. Two of the properties carry Obsolete, so using
 * them raises a compiler warning, although they still read their Java fields like the others.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
    [Register("com/tencent/imsdk/TIMGroupTipsType", DoNotGenerateAcw = true)]
    public sealed class TIMGroupTipsType : Java.Lang.Enum
    {
        /// <summary>
        /// Peer-member table for the Java class; the property getters, the static valueOf and
        /// values calls, and the instance value() call all use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/imsdk/TIMGroupTipsType", typeof(TIMGroupTipsType));

        /// <summary>
        /// Marked Obsolete; it still resolves to the Java field AaddGroup, spelled exactly as
        /// registered.
        /// </summary>
        [Register("AaddGroup")]
        [Obsolete("deprecated")]
        public static TIMGroupTipsType AaddGroup
        {
            get { return GetField("AaddGroup.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        [Register("CancelAdmin")]
        public static TIMGroupTipsType CancelAdmin
        {
            get { return GetField("CancelAdmin.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        /// <summary>
        /// Marked Obsolete as well, yet it reads DelGroup in the same way as the current constants.
        /// </summary>
        [Register("DelGroup")]
        [Obsolete("deprecated")]
        public static TIMGroupTipsType DelGroup
        {
            get { return GetField("DelGroup.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        [Register("Invalid")]
        public static TIMGroupTipsType Invalid
        {
            get { return GetField("Invalid.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        [Register("Join")]
        public static TIMGroupTipsType Join
        {
            get { return GetField("Join.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        [Register("Kick")]
        public static TIMGroupTipsType Kick
        {
            get { return GetField("Kick.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        [Register("ModifyGroupInfo")]
        public static TIMGroupTipsType ModifyGroupInfo
        {
            get { return GetField("ModifyGroupInfo.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        [Register("ModifyMemberInfo")]
        public static TIMGroupTipsType ModifyMemberInfo
        {
            get { return GetField("ModifyMemberInfo.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        [Register("Quit")]
        public static TIMGroupTipsType Quit
        {
            get { return GetField("Quit.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        [Register("SetAdmin")]
        public static TIMGroupTipsType SetAdmin
        {
            get { return GetField("SetAdmin.Lcom/tencent/imsdk/TIMGroupTipsType;"); }
        }

        /// <summary>
        /// encodedMember joins the field name, a dot and the field's JNI descriptor, for example
        /// "Kick.Lcom/tencent/imsdk/TIMGroupTipsType;" for the Kick constant.
        /// </summary>
        static TIMGroupTipsType GetField(string encodedMember)
        {
            var __v = _members.StaticFields.GetObjectValue(encodedMember);
            // The local reference from the field read is handed over to the wrapper, so nothing is
            // left for the caller to delete.
            return Java.Lang.Object.GetObject<TIMGroupTipsType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Internal constructor used when an existing Java constant is wrapped; managed code cannot
        /// create new enum constants.
        /// </summary>
        internal TIMGroupTipsType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("value", "()I", "")]
        public unsafe int Value()
        {
            // Calls the Java value() method of this constant and returns the int it yields.
            return _members.InstanceMethods.InvokeAbstractInt32Method("value.()I", this, null);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupTipsType;", "")]
        public static unsafe TIMGroupTipsType ValueOf(string name)
        {
            // The name becomes a Java local string reference that must be freed; the finally block
            // below does this on success and on exception alike.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // A single stack-allocated argument carries the string handle, matching the
                // one-parameter valueOf signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // An unknown name makes the Java enum's valueOf throw, and that exception
                // propagates to the caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupTipsType;", __args);
                return Java.Lang.Object.GetObject<TIMGroupTipsType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("values", "()[Lcom/tencent/imsdk/TIMGroupTipsType;", "")]
        public static unsafe TIMGroupTipsType[] Values()
        {
            // The Java values() call returns a fresh array holding every constant in declaration
            // order.
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/tencent/imsdk/TIMGroupTipsType;", null);
            // The Java array is converted element by element into wrappers, and TransferLocalRef
            // frees its local reference.
            return (TIMGroupTipsType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(TIMGroupTipsType));
        }
    }
}
