/*
 * Wraps a Java object that implements the friendship listener interface so managed code can call
 * it, and also supplies the native entry points through which Java calls reach a managed
 * implementation. Going out to Java, each On* method looks up a JNI method ID against the object's
 * runtime class and caches it. It then converts the managed list argument to a local Java list,
 * calls the Java method and frees that local reference. Coming in from Java, each Get*Handler
 * builds and caches a delegate over a static n_* method, which finds the managed peer from the
 * Java this-pointer, wraps the Java list and forwards it to the interface method. The per-instance
 * class_ref is a global reference held from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Friendship
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.friendship']/interface[@name='TIMFriendshipListener']"
    [Register ("com/tencent/imsdk/friendship/TIMFriendshipListener", DoNotGenerateAcw=true)]
    internal class ITIMFriendshipListenerInvoker : global::Java.Lang.Object, global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener {

        /// <summary>
        /// Shared JNI lookup data for the Java interface type; java_class_ref reads the interface
        /// class from it, while method IDs are looked up against the instance's own class_ref
        /// instead.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendshipListener", typeof (ITIMFriendshipListenerInvoker));

        /// <summary>
        /// Used by Validate to test that an incoming handle implements the interface.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the object's concrete Java class (class_ref) rather than the interface class
        /// held in _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, set in the constructor and
        /// released in Dispose; every cached method ID below is looked up in this class.
        /// </summary>
        IntPtr class_ref;

        private static Delegate cb_onAddFriendReqs_Ljava_util_List_;
        /// <summary>
        /// Per-instance cache of the Java method ID, filled on the first call to OnAddFriendReqs;
        /// zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_onAddFriendReqs_Ljava_util_List_;

        public static new global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so a handle whose object does not implement the
        /// interface throws InvalidCastException before any peer is set up; otherwise the handle
        /// passes through unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.friendship.TIMFriendshipListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The reference is zeroed after deletion, so a second Dispose skips the delete instead
            // of freeing the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ITIMFriendshipListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference that is only valid during the current JNI
            // call; promoting it to a global one keeps it usable for later method-ID lookups, and
            // the local one is then deleted so it does not hold a local reference slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Creates the wrapped delegate on first request and caches it in a static field, so later
        /// requests return the same delegate instance.
        /// </summary>
        static Delegate GetOnAddFriendReqs_Ljava_util_List_Handler ()
        {
            if (cb_onAddFriendReqs_Ljava_util_List_ == null)
                cb_onAddFriendReqs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAddFriendReqs_Ljava_util_List_);
            return cb_onAddFriendReqs_Ljava_util_List_;
        }

        /// <summary>
        /// Entry point for Java calls: both handles belong to the JNI caller, hence DoNotTransfer,
        /// and the Java list is wrapped as a managed IList before the managed implementation
        /// receives it.
        /// </summary>
        static void n_OnAddFriendReqs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> p0 = global::Android.Runtime.JavaList<Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAddFriendReqs (p0);
        }

        static Delegate cb_onAddFriends_Ljava_util_List_;
        IntPtr id_onAddFriends_Ljava_util_List_;
        public unsafe void OnAddFriendReqs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo> p0)
        {
            // The method ID is looked up by name and JNI signature (one java.util.List argument,
            // void return) on the first call and reused afterwards.
            if (id_onAddFriendReqs_Ljava_util_List_ == IntPtr.Zero)
                id_onAddFriendReqs_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onAddFriendReqs", "(Ljava/util/List;)V");
            // Converts the managed list into a new local Java reference, which is deleted after
            // the call so repeated calls do not pile up local references.
            IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Tencent.Imsdk.Friendship.TIMFriendPendencyInfo>.ToLocalJniHandle (p0);
            // One JValue slot on the stack matches the single List parameter of the signature.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onAddFriendReqs_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate GetOnAddFriends_Ljava_util_List_Handler ()
        {
            if (cb_onAddFriends_Ljava_util_List_ == null)
                cb_onAddFriends_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAddFriends_Ljava_util_List_);
            return cb_onAddFriends_Ljava_util_List_;
        }

        /// <summary>
        /// Same flow as n_OnAddFriendReqs, with the list elements read as strings.
        /// </summary>
        static void n_OnAddFriends_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAddFriends (p0);
        }

        static Delegate cb_onDelFriends_Ljava_util_List_;
        IntPtr id_onDelFriends_Ljava_util_List_;
        /// <summary>
        /// Same steps as OnAddFriendReqs: lazy method-ID lookup, list conversion, the void call,
        /// then local-reference cleanup.
        /// </summary>
        public unsafe void OnAddFriends (global::System.Collections.Generic.IList<string> p0)
        {
            if (id_onAddFriends_Ljava_util_List_ == IntPtr.Zero)
                id_onAddFriends_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onAddFriends", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onAddFriends_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate GetOnDelFriends_Ljava_util_List_Handler ()
        {
            if (cb_onDelFriends_Ljava_util_List_ == null)
                cb_onDelFriends_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDelFriends_Ljava_util_List_);
            return cb_onDelFriends_Ljava_util_List_;
        }

        /// <summary>
        /// Resolves the managed peer and wraps the string list in the same way as the other n_*
        /// entry points.
        /// </summary>
        static void n_OnDelFriends_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDelFriends (p0);
        }

        static Delegate cb_onFriendProfileUpdate_Ljava_util_List_;
        IntPtr id_onFriendProfileUpdate_Ljava_util_List_;
        /// <summary>
        /// Uses its own cached method ID for onDelFriends; the conversion and cleanup match
        /// OnAddFriends.
        /// </summary>
        public unsafe void OnDelFriends (global::System.Collections.Generic.IList<string> p0)
        {
            if (id_onDelFriends_Ljava_util_List_ == IntPtr.Zero)
                id_onDelFriends_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDelFriends", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onDelFriends_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate GetOnFriendProfileUpdate_Ljava_util_List_Handler ()
        {
            if (cb_onFriendProfileUpdate_Ljava_util_List_ == null)
                cb_onFriendProfileUpdate_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFriendProfileUpdate_Ljava_util_List_);
            return cb_onFriendProfileUpdate_Ljava_util_List_;
        }

        static void n_OnFriendProfileUpdate_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.ITIMFriendshipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Elements of the incoming list are exposed as TIMSNSChangeInfo peers.
            global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo> p0 = global::Android.Runtime.JavaList<Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFriendProfileUpdate (p0);
        }

        /// <summary>
        /// Mirrors OnAddFriendReqs, with the list converted from TIMSNSChangeInfo elements.
        /// </summary>
        public unsafe void OnFriendProfileUpdate (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo> p0)
        {
            if (id_onFriendProfileUpdate_Ljava_util_List_ == IntPtr.Zero)
                id_onFriendProfileUpdate_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onFriendProfileUpdate", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Tencent.Imsdk.Friendship.TIMSNSChangeInfo>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onFriendProfileUpdate_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    }
}
