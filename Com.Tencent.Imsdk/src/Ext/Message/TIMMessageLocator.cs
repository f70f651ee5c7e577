/*
 * Wraps a Java class that holds the values needed to locate one message. Its getters become .NET
 * properties and its setters become chainable methods. Every member finds its Java method in the
 * shared static _members table by a "name.signature" key, calls it over JNI, and converts the
 * result into a .NET string, number, bool or wrapper object. Each member also has a static n_
 * callback and a lazily created delegate, named in its Register attribute, so Java can reach a
 * managed subclass's override. The protected constructor wraps an existing Java object; the public
 * one creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Message
{

    /// <summary>
    /// <para>包含消息定位所需的部分属性, 用于标记具一条消息</para>
    /// </summary>
    /// <java-name>com/tencent/imsdk/ext/message/TIMMessageLocator</java-name>
    [global::Android.Runtime.Register("com/tencent/imsdk/ext/message/TIMMessageLocator", DoNotGenerateAcw = true)]
    public class TIMMessageLocator : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle of the Java class, read from _members. The new modifier hides the
        /// inherited class_ref, so code in this assembly that asks this type gets this class's
        /// handle and not the base one.
        /// </summary>
        internal new static nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// <para>Gets the jni peer members associated with this object.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMMessageLocator</java-name>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Every instance returns the same static table, so a method ID looked up once is
            // reused by all instances.
            get { return _members; }
        }

        /// <summary>
        /// <para>Gets the jni peer type associated with this object.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMMessageLocator</java-name>
        protected override nint ThresholdClass
        {
            // Together with ThresholdType, this names the most-derived bound Java class for this
            // wrapper. The runtime compares it with the instance's actual .NET type to tell a
            // plain wrapper from a managed subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// <para>Gets the supported implementation type of the managed peer of this instance.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMMessageLocator</java-name>
        protected override global::System.Type ThresholdType
        {
            // This is typeof(TIMMessageLocator), taken from the _members initializer. A managed
            // subclass instance therefore still reports this class here, not its own type.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// <para>For internal use by the .NET bindings framework only.</para>
        /// </summary>
        protected TIMMessageLocator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/constructor[@name='TIMMessageLocator' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe TIMMessageLocator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer was already attached while the base constructor
            // ran, for example when Java itself created this managed object. Creating another Java
            // instance here would give one managed object two Java objects, so the constructor
            // returns early.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java constructor with no parameters and a void return.
            const string __id = "()V";
            try
            {
                // GetType() is passed instead of this class. For a managed subclass, the Java
                // object obtained is then that subclass's own Java class, whose overrides call
                // back into .NET.
                var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                // The handle is registered before FinishCreateInstance runs the Java constructor.
                // Any call the constructor makes back into .NET then finds this object.
                // TransferLocalRef lets SetHandle take over the local reference and release it.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same "()V" signature and no arguments; the null
                // pointer stands for an empty argument list.
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the Java-to-.NET callback of getConversationId. It is built on the first
        /// request and then reused.
        /// </summary>
        private static Delegate cb_getConversationId;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on ConversationId's getter. The runtime calls
        /// it when it registers a managed subclass that overrides ConversationId. The cast fixes
        /// the native shape: JNI env and this in, one reference out.
        /// </summary>
        static Delegate GetGetConversationIdHandler() {
            if (cb_getConversationId == null)
                cb_getConversationId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetConversationId);
            return cb_getConversationId;
        }

        /// <summary>
        /// Java reaches this when a subclass override of getConversationId is invoked. It finds the
        /// managed peer for the Java this with DoNotTransfer, because that reference belongs to the
        /// caller, then reads the virtual property so the override runs.
        /// </summary>
        static IntPtr n_GetConversationId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The .NET string becomes a new Java string local reference that goes back to Java; a
            // null property value is returned as a null reference.
            return JNIEnv.NewString (__this.ConversationId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='getConversationId' and count(parameter)=0]"
        public virtual unsafe string ConversationId
        {
            [global::Android.Runtime.Register("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
            get
            {
                // Key made of the Java method name and JNI signature. The method ID is resolved
                // from it on first use and cached in _members.
                const string __id = "getConversationId.()Ljava/lang/String;";

                try
                {
                    // For a plain wrapper this is a virtual Java call. For a managed subclass it
                    // is made non-virtually on this class, so base.ConversationId inside an
                    // override reaches the Java code instead of looping back into the override.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetString copies the Java string into a .NET string and, because of
                    // TransferLocalRef, frees the local reference. A null Java result becomes
                    // null.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached on first request, like the other callback delegates, but for getConversationType.
        /// </summary>
        private static Delegate cb_getConversationType;
#pragma warning disable 0169
        static Delegate GetGetConversationTypeHandler() {
            if (cb_getConversationType == null)
                cb_getConversationType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetConversationType);
            return cb_getConversationType;
        }

        static IntPtr n_GetConversationType(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle returns a new local reference to the Java object behind the
            // returned wrapper, which Java then owns; a null property gives a null reference.
            return JNIEnv.ToLocalJniHandle (__this.ConversationType);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='getConversationType' and count(parameter)=0]"
        public virtual unsafe global::Com.Tencent.Imsdk.TIMConversationType ConversationType
        {
            [global::Android.Runtime.Register("getConversationType", "()Lcom/tencent/imsdk/TIMConversationType;", "GetGetConversationTypeHandler")]
            get
            {
                // The return part of the signature names the Java conversation-type class, so the
                // result is an object reference, not a primitive.
                const string __id = "getConversationType.()Lcom/tencent/imsdk/TIMConversationType;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetObject reuses the managed peer already registered for the returned Java
                    // object, or creates one, and takes over the local reference. A zero handle
                    // from a null Java result yields null; the ! only silences the nullable
                    // warning.
                    return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for the isRevokedMsg callback; the Z in its marshal type means a boolean
        /// return.
        /// </summary>
        private static Delegate cb_isRevokedMsg;
#pragma warning disable 0169
        static Delegate GetIsRevokedMsgHandler() {
            if (cb_isRevokedMsg == null)
                cb_isRevokedMsg = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsRevokedMsg);
            return cb_isRevokedMsg;
        }

        static bool n_IsRevokedMsg(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The bool goes straight back to Java as a jboolean, with no reference to create or
            // release.
            return __this.IsRevokedMsg;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='isRevokedMsg' and count(parameter)=0]"
        public virtual unsafe bool IsRevokedMsg
        {
            [global::Android.Runtime.Register("isRevokedMsg", "()Z", "GetIsRevokedMsgHandler")]
            get
            {
                const string __id = "isRevokedMsg.()Z";

                try
                {
                    // InvokeVirtualBooleanMethod returns the primitive itself, so unlike the
                    // string and object getters there is no local reference to free.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_isSelf;
#pragma warning disable 0169
        static Delegate GetIsSelfHandler() {
            if (cb_isSelf == null)
                cb_isSelf = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsSelf);
            return cb_isSelf;
        }

        static bool n_IsSelf(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual IsSelf, so a managed override decides what Java sees.
            return __this.IsSelf;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='isSelf' and count(parameter)=0]"
        public virtual unsafe bool IsSelf
        {
            [global::Android.Runtime.Register("isSelf", "()Z", "GetIsSelfHandler")]
            get
            {
                const string __id = "isSelf.()Z";

                try
                {
                    // Same virtual or non-virtual choice as the other getters, applied to the
                    // boolean isSelf.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_getMsgID;
#pragma warning disable 0169
        static Delegate GetGetMsgIDHandler() {
            if (cb_getMsgID == null)
                cb_getMsgID = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMsgID);
            return cb_getMsgID;
        }

        static IntPtr n_GetMsgID(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // As with ConversationId, the string result becomes a new Java local reference, or a
            // null reference for null.
            return JNIEnv.NewString (__this.MsgID);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='getMsgID' and count(parameter)=0]"
        public virtual unsafe string MsgID
        {
            [global::Android.Runtime.Register("getMsgID", "()Ljava/lang/String;", "GetGetMsgIDHandler")]
            get
            {
                const string __id = "getMsgID.()Ljava/lang/String;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The Java string is copied and its local reference freed; a null ID comes
                    // back as null.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_getRand;
#pragma warning disable 0169
        static Delegate GetGetRandHandler() {
            if (cb_getRand == null)
                cb_getRand = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetRand);
            return cb_getRand;
        }

        /// <summary>
        /// Java long and C# long are both 64-bit signed, so values cross unchanged in both
        /// directions; for example, -1 stays -1.
        /// </summary>
        static long n_GetRand(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Rand;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='getRand' and count(parameter)=0]"
        public virtual unsafe long Rand
        {
            [global::Android.Runtime.Register("getRand", "()J", "GetGetRandHandler")]
            get
            {
                const string __id = "getRand.()J";

                try
                {
                    // Returns the 64-bit primitive as is, with no conversion or reference
                    // handling.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_getSeq;
#pragma warning disable 0169
        static Delegate GetGetSeqHandler() {
            if (cb_getSeq == null)
                cb_getSeq = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetSeq);
            return cb_getSeq;
        }

        static long n_GetSeq(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the overriding Seq value unchanged as a Java long.
            return __this.Seq;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='getSeq' and count(parameter)=0]"
        public virtual unsafe long Seq
        {
            [global::Android.Runtime.Register("getSeq", "()J", "GetGetSeqHandler")]
            get
            {
                const string __id = "getSeq.()J";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_getSid;
#pragma warning disable 0169
        static Delegate GetGetSidHandler() {
            if (cb_getSid == null)
                cb_getSid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSid);
            return cb_getSid;
        }

        /// <summary>
        /// Sid is protected, so only subclasses can read it from .NET. This callback still lets
        /// Java invoke a managed override of getSid.
        /// </summary>
        static IntPtr n_GetSid(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Sid);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='getSid' and count(parameter)=0]"
        protected virtual unsafe string Sid
        {
            [global::Android.Runtime.Register("getSid", "()Ljava/lang/String;", "GetGetSidHandler")]
            get
            {
                const string __id = "getSid.()Ljava/lang/String;";

                try
                {
                    // Same string path as the public getters. A null Java string yields null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Timestamp;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='getTimestamp' and count(parameter)=0]"
        public virtual unsafe long Timestamp
        {
            [global::Android.Runtime.Register("getTimestamp", "()J", "GetGetTimestampHandler")]
            get
            {
                const string __id = "getTimestamp.()J";

                try
                {
                    // Only converted to 64 bits. No time unit or epoch is applied here.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_getTypeValue;
#pragma warning disable 0169
        static Delegate GetGetTypeValueHandler() {
            if (cb_getTypeValue == null)
                cb_getTypeValue = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetTypeValue);
            return cb_getTypeValue;
        }

        static int n_GetTypeValue(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TypeValue;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='getTypeValue' and count(parameter)=0]"
        public virtual unsafe int TypeValue
        {
            [global::Android.Runtime.Register("getTypeValue", "()I", "GetGetTypeValueHandler")]
            get
            {
                const string __id = "getTypeValue.()I";

                try
                {
                    // A Java int is 32-bit like C# int, so the value is returned without widening
                    // or narrowing.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for the setRand callback; the shape _JniMarshal_PPJ_L takes this plus a long
        /// and returns a reference.
        /// </summary>
        private static Delegate cb_setRand_J;
#pragma warning disable 0169
        static Delegate GetSetRand_JHandler() {
            if (cb_setRand_J == null)
                cb_setRand_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L)n_SetRand_J);
            return cb_setRand_J;
        }

        static IntPtr n_SetRand_J(IntPtr jnienv, IntPtr native__this, long rand)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The locator returned by a subclass override of SetRand goes back to Java as a new
            // local reference.
            return JNIEnv.ToLocalJniHandle (__this.SetRand (rand));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='setRand' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("setRand", "(J)Lcom/tencent/imsdk/ext/message/TIMMessageLocator;", "GetSetRand_JHandler")]
        public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator SetRand(long rand)
        {
            // "(J)" takes one long, and the return type is this same locator class; that return
            // type is what lets calls be chained.
            const string __id = "setRand.(J)Lcom/tencent/imsdk/ext/message/TIMMessageLocator;";

            // The argument array lives on the stack for this call only, with one slot for the
            // long.
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(rand);
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // If Java returns the same object it was called on, GetObject finds the peer
                // already registered for it, and chaining yields this same .NET instance. A
                // different Java object gets its own wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        private static Delegate cb_setSelf_Z;
#pragma warning disable 0169
        static Delegate GetSetSelf_ZHandler() {
            if (cb_setSelf_Z == null)
                cb_setSelf_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_SetSelf_Z);
            return cb_setSelf_Z;
        }

        static IntPtr n_SetSelf_Z(IntPtr jnienv, IntPtr native__this, bool self)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The bool flag is passed to the managed override, and its returned locator goes back
            // to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.SetSelf (self));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='setSelf' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setSelf", "(Z)Lcom/tencent/imsdk/ext/message/TIMMessageLocator;", "GetSetSelf_ZHandler")]
        public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator SetSelf(bool self)
        {
            const string __id = "setSelf.(Z)Lcom/tencent/imsdk/ext/message/TIMMessageLocator;";

            var __args = stackalloc JniArgumentValue[1];
            // The bool is stored as a JNI boolean argument.
            __args[0] = new JniArgumentValue(self);
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        private static Delegate cb_setSeq_J;
#pragma warning disable 0169
        static Delegate GetSetSeq_JHandler() {
            if (cb_setSeq_J == null)
                cb_setSeq_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L)n_SetSeq_J);
            return cb_setSeq_J;
        }

        static IntPtr n_SetSeq_J(IntPtr jnienv, IntPtr native__this, long seq)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the 64-bit seq to a managed override and returns its locator to Java.
            return JNIEnv.ToLocalJniHandle (__this.SetSeq (seq));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='setSeq' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("setSeq", "(J)Lcom/tencent/imsdk/ext/message/TIMMessageLocator;", "GetSetSeq_JHandler")]
        public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator SetSeq(long seq)
        {
            const string __id = "setSeq.(J)Lcom/tencent/imsdk/ext/message/TIMMessageLocator;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(seq);
            try
            {
                // seq is passed by value in the stack slot; nothing has to be kept alive after the
                // call.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        private static Delegate cb_setTimestamp_J;
#pragma warning disable 0169
        static Delegate GetSetTimestamp_JHandler() {
            if (cb_setTimestamp_J == null)
                cb_setTimestamp_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L)n_SetTimestamp_J);
            return cb_setTimestamp_J;
        }

        static IntPtr n_SetTimestamp_J(IntPtr jnienv, IntPtr native__this, long timestamp)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same path as SetRand and SetSeq, for the timestamp value.
            return JNIEnv.ToLocalJniHandle (__this.SetTimestamp (timestamp));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageLocator']/method[@name='setTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("setTimestamp", "(J)Lcom/tencent/imsdk/ext/message/TIMMessageLocator;", "GetSetTimestamp_JHandler")]
        public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator SetTimestamp(long timestamp)
        {
            const string __id = "setTimestamp.(J)Lcom/tencent/imsdk/ext/message/TIMMessageLocator;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(timestamp);
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned Java locator; when it is the receiver, the existing peer is
                // returned.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static table of the Java class name and the managed type that every member above uses.
        /// It is declared last, but static initialization finishes before any member of the class
        /// can read it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMMessageLocator", typeof (TIMMessageLocator));
    }
}
