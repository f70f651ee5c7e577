/*
 * Exposes a Java object's member data to managed code as two read-only properties, a string
 * identifier and a 64-bit shut-up time, each read by calling the matching Java getter through JNI.
 * All lookups and calls go through the static peer-member table. When Java calls a getter on a
 * managed subclass instance, the registered handler delegate runs an n_ method, which finds the
 * managed wrapper and reads the managed property, so overrides take effect. The handler delegates
 * are built on first request and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
    [Register("com/tencent/imsdk/TIMGroupTipsElemMemberInfo", DoNotGenerateAcw = true)]
    public class TIMGroupTipsElemMemberInfo : Java.Lang.Object
    {
        /// <summary>
        /// Binds the JNI class path to this managed type, so every member lookup and invocation
        /// below goes through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/imsdk/TIMGroupTipsElemMemberInfo", typeof(TIMGroupTipsElemMemberInfo));

        /// <summary>
        /// Cached delegate for the Java-to-managed callback, created on first use by the handler
        /// method below and reused afterwards.
        /// </summary>
        static Delegate cb_getIdentifier;
        static Delegate cb_getShutupTime;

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
        /// Used when the runtime wraps an existing Java reference; transfer tells whether this
        /// wrapper takes ownership of that handle.
        /// </summary>
        protected TIMGroupTipsElemMemberInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TIMGroupTipsElemMemberInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java instance is already attached, for example by a derived type, so creating
            // another would replace it.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object with its no-argument constructor; SetHandle must bind the
            // returned local reference to this wrapper before FinishCreateInstance completes the
            // construction.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetGetIdentifierHandler()
        {
            if (cb_getIdentifier == null)
                cb_getIdentifier = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetIdentifier);
            return cb_getIdentifier;
        }

        /// <summary>
        /// Entry point for Java calls: wraps native__this without taking ownership, reads the
        /// virtual managed Identifier and returns it to Java as a new local string reference.
        /// </summary>
        static IntPtr n_GetIdentifier(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TIMGroupTipsElemMemberInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Identifier);
        }

        public virtual unsafe string Identifier
        {
            [Register("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
            get
            {
                // TransferLocalRef lets GetString release the returned Java string reference once
                // it has copied the text into a managed string.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getIdentifier.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetShutupTimeHandler()
        {
            if (cb_getShutupTime == null)
                cb_getShutupTime = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetShutupTime);
            return cb_getShutupTime;
        }

        static long n_GetShutupTime(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TIMGroupTipsElemMemberInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed long maps directly onto the Java long return, so no conversion or
            // reference cleanup is needed.
            return __this.ShutupTime;
        }

        public virtual unsafe long ShutupTime
        {
            [Register("getShutupTime", "()J", "GetGetShutupTimeHandler")]
            get
            {
                // A primitive long comes back, so there is no local reference to release.
                return _members.InstanceMethods.InvokeVirtualInt64Method("getShutupTime.()J", this, null);
            }
        }
    }
}
