/*
 * Wraps a Java read-receipt class as a read-only object with two values: the conversation it
 * belongs to and a timestamp. There is no public constructor, so instances arise only when the
 * runtime wraps a Java object received from Java code. Each getter calls its Java method through
 * the shared _members table. Each also has a lazily cached callback so Java can reach a managed
 * subclass's override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Message
{

    /// <summary>
    /// <para>已读消息回执</para>
    /// </summary>
    /// <java-name>com/tencent/imsdk/ext/message/TIMMessageReceipt</java-name>
    [global::Android.Runtime.Register("com/tencent/imsdk/ext/message/TIMMessageReceipt", DoNotGenerateAcw = true)]
    public class TIMMessageReceipt : global::Java.Lang.Object
    {
        /// <summary>
        /// Hides the inherited class_ref so code in this assembly gets the receipt class's JNI
        /// handle.
        /// </summary>
        internal new static nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// <para>Gets the jni peer members associated with this object.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMMessageReceipt</java-name>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// <para>Gets the jni peer type associated with this object.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMMessageReceipt</java-name>
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// <para>Gets the supported implementation type of the managed peer of this instance.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMMessageReceipt</java-name>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// <para>For internal use by the .NET bindings framework only.</para>
        /// </summary>
        protected TIMMessageReceipt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate for the getConversation callback, built on first request and reused after that.
        /// </summary>
        private static Delegate cb_getConversation;
#pragma warning disable 0169
        static Delegate GetGetConversationHandler() {
            if (cb_getConversation == null)
                cb_getConversation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetConversation);
            return cb_getConversation;
        }

        static IntPtr n_GetConversation(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The conversation wrapper returned by an override is handed back to Java as a new
            // local reference, or as a null reference if the override returns null.
            return JNIEnv.ToLocalJniHandle (__this.Conversation);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageReceipt']/method[@name='getConversation' and count(parameter)=0]"
        public virtual unsafe global::Com.Tencent.Imsdk.TIMConversation Conversation
        {
            [global::Android.Runtime.Register("getConversation", "()Lcom/tencent/imsdk/TIMConversation;", "GetGetConversationHandler")]
            get
            {
                const string __id = "getConversation.()Lcom/tencent/imsdk/TIMConversation;";

                try
                {
                    // A virtual call for plain wrappers and a non-virtual one for managed
                    // subclasses, so base.Conversation inside an override does not recurse.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetObject returns the managed peer already registered for that Java
                    // conversation, or creates one that takes the local reference. A null result
                    // yields null.
                    return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversation>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_getTimestamp;
#pragma warning disable 0169
        static Delegate GetGetTimestampHandler() {
            if (cb_getTimestamp == null)
                cb_getTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetTimestamp);
            return cb_getTimestamp;
        }

        static long n_GetTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The overriding Timestamp goes back to Java as a 64-bit value, unchanged.
            return __this.Timestamp;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageReceipt']/method[@name='getTimestamp' and count(parameter)=0]"
        public virtual unsafe long Timestamp
        {
            [global::Android.Runtime.Register("getTimestamp", "()J", "GetGetTimestampHandler")]
            get
            {
                const string __id = "getTimestamp.()J";

                try
                {
                    // Java long maps directly to C# long; no unit conversion happens here.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// Lookup table for this receipt class. It is kept separate from other classes' tables, so
        /// method IDs are resolved against this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMMessageReceipt", typeof (TIMMessageReceipt));
    }
}
