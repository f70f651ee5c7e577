/*
 * Wraps an obsolete Java configuration class that extends the user-config class. It offers a
 * constructor that takes an existing TIMUserConfig and one chainable switch for automatic
 * reporting. The constructor passes the given config's Java handle to the Java constructor.
 * EnableAutoReport sends its flag to Java and wraps whatever config object Java returns. Lookups
 * use this class's own _members table, separate from the base class's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Message
{

    /// <summary>
    /// <para>消息配置项</para>
    /// </summary>
    /// <java-name>com/tencent/imsdk/ext/message/TIMUserConfigMsgExt</java-name>
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    [global::Android.Runtime.Register("com/tencent/imsdk/ext/message/TIMUserConfigMsgExt", DoNotGenerateAcw = true)]
    public class TIMUserConfigMsgExt : global::Com.Tencent.Imsdk.TIMUserConfig
    {
        /// <summary>
        /// Hides TIMUserConfig's class_ref, so code in this assembly that asks this type gets the
        /// subclass's JNI handle.
        /// </summary>
        internal new static nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// <para>Gets the jni peer members associated with this object.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMUserConfigMsgExt</java-name>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// <para>Gets the jni peer type associated with this object.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMUserConfigMsgExt</java-name>
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// <para>Gets the supported implementation type of the managed peer of this instance.</para>
        /// </summary>
        /// <java-name>com/tencent/imsdk/ext/message/TIMUserConfigMsgExt</java-name>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// <para>For internal use by the .NET bindings framework only.</para>
        /// </summary>
        protected TIMUserConfigMsgExt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMUserConfigMsgExt']/constructor[@name='TIMUserConfigMsgExt' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMUserConfig']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/tencent/imsdk/TIMUserConfig;)V", "")]
        public unsafe TIMUserConfigMsgExt(global::Com.Tencent.Imsdk.TIMUserConfig? config) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle attached during base construction means Java already created this object,
            // so the constructor returns early instead of creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/tencent/imsdk/TIMUserConfig;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null config is sent as a zero handle, which Java receives as null. Otherwise
                // the wrapper's existing handle is passed with no new reference.
                __args[0] = new JniArgumentValue((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object)config).Handle);
                // GetType() makes a managed subclass get its own Java class, and the handle is
                // registered before the Java constructor runs.
                var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps config reachable until the JNI calls return. Otherwise its finalizer could
                // release the handle stored in __args while Java is still reading it.
                global::System.GC.KeepAlive(config);
            }
        }

        private static Delegate cb_enableAutoReport_Z;
#pragma warning disable 0169
        /// <summary>
        /// The connector and the callback carry Obsolete too, so calling the obsolete
        /// EnableAutoReport from them raises no warning.
        /// </summary>
        [global::System.Obsolete]
        static Delegate GetEnableAutoReport_ZHandler() {
            if (cb_enableAutoReport_Z == null)
                cb_enableAutoReport_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_EnableAutoReport_Z);
            return cb_enableAutoReport_Z;
        }

        [global::System.Obsolete]
        static IntPtr n_EnableAutoReport_Z(IntPtr jnienv, IntPtr native__this, bool autoReportEnabled)
        {
            global::Com.Tencent.Imsdk.Ext.Message.TIMUserConfigMsgExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMUserConfigMsgExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The flag goes to the managed override, and the config object it returns goes back to
            // Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.EnableAutoReport (autoReportEnabled));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMUserConfigMsgExt']/method[@name='enableAutoReport' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::System.Obsolete("deprecated")]
        [global::Android.Runtime.Register("enableAutoReport", "(Z)Lcom/tencent/imsdk/ext/message/TIMUserConfigMsgExt;", "GetEnableAutoReport_ZHandler")]
        public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.TIMUserConfigMsgExt EnableAutoReport(bool autoReportEnabled)
        {
            // "(Z)" takes one boolean, and the return type is this config class, so calls can be
            // chained.
            const string __id = "enableAutoReport.(Z)Lcom/tencent/imsdk/ext/message/TIMUserConfigMsgExt;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(autoReportEnabled);
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // If Java returns the receiver, GetObject reuses this instance's peer. Otherwise
                // it wraps the returned object, or yields null for a null result.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMUserConfigMsgExt>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Table for this class alone. The inherited members keep resolving against the base
        /// class's own table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMUserConfigMsgExt", typeof (TIMUserConfigMsgExt));
    }
}
