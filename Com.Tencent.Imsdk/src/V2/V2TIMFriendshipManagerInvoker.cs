/*
 * Lets managed code call the abstract Java type V2TIMFriendshipManager when the Java side hands
 * back an instance that has no more specific managed wrapper. Each override follows the same
 * pattern. It converts its arguments into JNI values, with strings and string lists copied into
 * new Java local references and peers passed by their existing handles. It then dispatches by name
 * and JNI signature through the shared _members table, and finally releases the temporary local
 * references while keeping the managed peers alive. Every method returns void, so any outcome
 * reaches the caller only through the callback or listener object passed in.
 */
using System;

namespace Com.Tencent.Imsdk.V2 {
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java callable wrapper class, because this
    /// type wraps the existing Java class named in the attribute rather than defining a new one.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/tencent/imsdk/v2/V2TIMFriendshipManager", DoNotGenerateAcw = true)]
    internal class V2TIMFriendshipManagerInvoker : V2TIMFriendshipManager {
        /// <summary>
        /// One table per class, shared by all instances: it caches the method IDs that the JNI
        /// signature strings below resolve to, so each Java method is looked up once and reused on
        /// later calls.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/tencent/imsdk/v2/V2TIMFriendshipManager", typeof (V2TIMFriendshipManagerInvoker));

        /// <summary>
        /// Wraps an existing Java object reference; transfer says whether this wrapper takes over,
        /// copies or merely borrows the handle, and the base class acts on it, so no extra work is
        /// needed here.
        /// </summary>
        public V2TIMFriendshipManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Returns the shared table so that base-class plumbing resolves members against the Java
        /// class named above, not against the class of some subclass.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the managed type recorded in _members; the base class compares the object's
        /// runtime type against it when it picks how to dispatch calls.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [global::Android.Runtime.RegisterAttribute ("acceptFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void AcceptFriendApplication (global::Com.Tencent.Imsdk.V2.V2TIMFriendApplication p0, int p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2)
        {
            // The try/finally makes sure the keep-alive calls still run if the Java method throws
            // and the exception comes back into managed code.
            try {
                // The argument block lives on the stack, which is why the method is unsafe. Its
                // length must equal the number of parameters in the JNI signature, here 3.
                var __args = stackalloc Java.Interop.JniArgumentValue [3];
                // A null managed argument becomes IntPtr.Zero, which Java sees as null. A non-null
                // one is passed by its existing handle without copying.
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // A primitive int goes across by value, unchanged, with no local reference to
                // free.
                __args [1] = new Java.Interop.JniArgumentValue (p1);
                __args [2] = new Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Dispatches virtually on this object's Java handle through the cached method ID
                // keyed by the name plus signature string. The string must match the Java
                // declaration exactly, or the lookup fails at runtime.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("acceptFriendApplication.(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                // Keeps the managed peers reachable until the Java call has returned, so a
                // collection cannot finalize them and release their handles while Java is still
                // using them.
                GC.KeepAlive (p0);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Two object arguments and a void return. The pattern matches AcceptFriendApplication,
        /// without the int.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("addFriend", "(Lcom/tencent/imsdk/v2/V2TIMFriendAddApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void AddFriend (global::Com.Tencent.Imsdk.V2.V2TIMFriendAddApplication p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p1)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                // Casting the callback interface to Java.Lang.Object throws InvalidCastException
                // if the implementation does not derive from that class. Callers must pass a
                // Java-backed object or null.
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("addFriend.(Lcom/tencent/imsdk/v2/V2TIMFriendAddApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Takes a Java String, a java.util.List and a callback. The strings and list are
        /// marshalled into fresh Java objects before the call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("addFriendsToFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void AddFriendsToFriendGroup (string p0, global::System.Collections.Generic.IList<string> p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2)
        {
            // Creates a new Java string as a local reference. It has to be deleted in the finally
            // block, because the local reference table is limited and would fill up during long
            // runs on the same thread.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Copies the managed list into a Java list local reference. Java therefore sees a
            // snapshot, and later changes to p1 on either side are not reflected in the other.
            var native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new Java.Interop.JniArgumentValue (native_p1);
                __args [2] = new Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("addFriendsToFriendGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                // The string p0 has no keep-alive here because Java receives its own copy, while
                // p1 and p2 are still kept reachable until the call ends.
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                // Freeing both local references after the call, not before, keeps them valid for
                // the whole Java invocation.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// A list of strings plus a value callback. The list is marshalled as a Java copy, as in
        /// AddFriendsToFriendGroup.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("addToBlackList", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void AddToBlackList (global::System.Collections.Generic.IList<string> p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p1)
        {
            // Only one temporary Java reference is created here, so only one DeleteLocalRef is
            // needed in the finally block.
            var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("addToBlackList.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                // Keeps the managed list and callback reachable until the Java call returns, then
                // frees the copied list's local reference.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("checkFriend", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void CheckFriend (string p0, int p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2)
        {
            // The string is the only argument that needs a temporary Java reference. The int goes
            // by value and the callback by its own handle.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                // For example, a p1 of 1 reaches Java as the int 1. No range check is made on the
                // managed side, so any int is forwarded.
                __args [1] = new Java.Interop.JniArgumentValue (p1);
                __args [2] = new Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("checkFriend.(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                // Only the callback needs keeping alive. The string was copied into a Java object,
                // which is released next.
                global::System.GC.KeepAlive (p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Same argument shapes and cleanup order as AddFriendsToFriendGroup: a Java String, a
        /// copied java.util.List and a value callback.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("createFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void CreateFriendGroup (string p0, global::System.Collections.Generic.IList<string> p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // The list copy is made before entering try, after the string copy, and both are
            // deleted in the finally block once the call returns.
            var native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new Java.Interop.JniArgumentValue (native_p1);
                __args [2] = new Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("createFriendGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Takes a V2TIMCallback, not the value variant, as the JNI signature shows, so the Java
        /// side can report completion but not a result value through this parameter type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("deleteFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public unsafe override void DeleteFriendApplication (global::Com.Tencent.Imsdk.V2.V2TIMFriendApplication p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                // Both objects are passed by handle. Nothing is copied, so no local references
                // need freeing afterwards.
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("deleteFriendApplication.(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// A list of strings plus a plain V2TIMCallback. The list is marshalled into a Java copy
        /// that is released after the call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("deleteFriendGroup", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public unsafe override void DeleteFriendGroup (global::System.Collections.Generic.IList<string> p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1)
        {
            // Converts the managed list into a Java local reference. The finally block deletes it
            // even when the Java method throws.
            var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("deleteFriendGroup.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Same marshalling as CreateFriendGroup: a copied Java string, a copied Java list and a
        /// value callback handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("deleteFriendsFromFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void DeleteFriendsFromFriendGroup (string p0, global::System.Collections.Generic.IList<string> p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            var native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                // The list goes across as the Java copy made above, not as a handle to any managed
                // object.
                __args [1] = new Java.Interop.JniArgumentValue (native_p1);
                __args [2] = new Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("deleteFriendsFromFriendGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Mirrors AddToBlackList in argument shape and cleanup. Only the Java method name in the
        /// lookup key differs.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("deleteFromBlackList", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void DeleteFromBlackList (global::System.Collections.Generic.IList<string> p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p1)
        {
            var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("deleteFromBlackList.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("deleteFromFriendList", "(Ljava/util/List;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void DeleteFromFriendList (global::System.Collections.Generic.IList<string> p0, int p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2)
        {
            var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                // The int sits between the list and the callback in the argument block. Its index
                // must follow the order of the JNI signature.
                __args [1] = new Java.Interop.JniArgumentValue (p1);
                __args [2] = new Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("deleteFromFriendList.(Ljava/util/List;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Takes only a callback. Since the method returns void, whatever the Java side produces is
        /// delivered through that callback.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getBlackList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void GetBlackList (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p0)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [1];
                // Passing null sends a Java null, so the Java method is still called but has no
                // callback to report to.
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("getBlackList.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Same single-callback shape as GetBlackList, with a different Java method name in the
        /// lookup key.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getFriendApplicationList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void GetFriendApplicationList (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p0)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("getFriendApplicationList.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// A list of strings plus a value callback, marshalled and released like GetFriendsInfo.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getFriendGroups", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void GetFriendGroups (global::System.Collections.Generic.IList<string> p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p1)
        {
            var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("getFriendGroups.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Single callback argument. The pattern is identical to GetBlackList and
        /// GetFriendApplicationList.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getFriendList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void GetFriendList (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p0)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("getFriendList.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// The managed list is copied into a Java list, the lookup is made by name and signature,
        /// and the copy is freed in the finally block.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getFriendsInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void GetFriendsInfo (global::System.Collections.Generic.IList<string> p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p1)
        {
            var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("getFriendsInfo.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The counterpart of AcceptFriendApplication without the int argument: an application
        /// object and a value callback, both passed by handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("refuseFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetRefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public unsafe override void RefuseFriendApplication (global::Com.Tencent.Imsdk.V2.V2TIMFriendApplication p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p1)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("refuseFriendApplication.(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Takes two Java Strings and a plain callback, so two temporary Java strings are created
        /// and both are freed afterwards.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("renameFriendGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetRenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public unsafe override void RenameFriendGroup (string p0, string p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p2)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // The second string gets its own local reference. The two copies are independent, and
            // each needs its own DeleteLocalRef.
            var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new Java.Interop.JniArgumentValue (native_p1);
                __args [2] = new Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("renameFriendGroup.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
            } finally {
                // Neither string needs a keep-alive because Java holds copies. Only the callback
                // peer must stay reachable.
                global::System.GC.KeepAlive (p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Takes only a plain V2TIMCallback and returns void. There are no other arguments to
        /// marshal.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("setFriendApplicationRead", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public unsafe override void SetFriendApplicationRead (global::Com.Tencent.Imsdk.V2.IV2TIMCallback p0)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setFriendApplicationRead.(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// A V2TIMFriendInfo object and a plain callback, both passed by their existing handles.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("setFriendInfo", "(Lcom/tencent/imsdk/v2/V2TIMFriendInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public unsafe override void SetFriendInfo (global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setFriendInfo.(Lcom/tencent/imsdk/v2/V2TIMFriendInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Passes a listener object rather than a callback. The Java side receives the peer's
        /// handle, so later Java calls reach the same managed listener only while that peer stays
        /// alive.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("setFriendListener", "(Lcom/tencent/imsdk/v2/V2TIMFriendshipListener;)V", "GetSetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_Handler")]
        public unsafe override void SetFriendListener (global::Com.Tencent.Imsdk.V2.V2TIMFriendshipListener p0)
        {
            try {
                var __args = stackalloc Java.Interop.JniArgumentValue [1];
                // A null listener is passed as a Java null. What the Java method does with null is
                // decided on the Java side.
                __args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setFriendListener.(Lcom/tencent/imsdk/v2/V2TIMFriendshipListener;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

    }
}
