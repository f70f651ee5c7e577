/*
 * Wraps a Java friendship-manager object for managed code and lets Java call back into managed
 * overrides. Each public method packs its arguments into JNI values and calls the Java method of
 * the same name through the shared _members table. In the other direction, each Register attribute
 * ties a Java name and descriptor to a Get...Handler, which lazily builds and caches a delegate
 * for the matching static n_ method; that method turns raw handles into managed objects and calls
 * the virtual managed method. None of the methods returns a value; callback objects are handed to
 * Java as handles. Java strings and lists created for a call are deleted in a finally block, and
 * wrappers whose handles were passed are kept alive until the Java call has returned.
 */
using Android.Runtime;
using Com.Tencent.Imsdk.Friendship;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Tencent.Imsdk.V2
{
    /// <summary>
    /// Binds this type to the existing Java class named here. DoNotGenerateAcw means no separate
    /// Java wrapper class is produced for this type, so its instances wrap Java objects that
    /// already exist.
    /// </summary>
    [Register("com/tencent/imsdk/v2/V2TIMFriendshipManagerImpl", DoNotGenerateAcw = true)]
    public class V2TIMFriendshipManagerImpl : V2TIMFriendshipManager
    {
        /// <summary>
        /// One JNI lookup table for the Java class, shared by every instance. InstanceMethods
        /// resolves a method ID from each name-and-descriptor key and caches it after the first
        /// lookup. Because of that, every key string below must match its Java method exactly, or
        /// the lookup fails at the time of the call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/imsdk/v2/V2TIMFriendshipManagerImpl", typeof(V2TIMFriendshipManagerImpl));

        /// <summary>
        /// Raw jclass handle of the bound Java class, for other code in the assembly. The reference
        /// belongs to _members, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the same table, so base-class JNI work on this instance
        /// resolves against this Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime which Java class and which managed
        /// type this binding stands for. The runtime uses them to tell a plain wrapper apart from
        /// an instance of a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type recorded in _members. If an instance's runtime type differs from it,
        /// the instance is a managed subclass, and calls through _members are made non-virtually to
        /// this Java class's implementation. Without that, a managed override that calls base would
        /// loop back into itself.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object handle. transfer says whether the
        /// wrapper takes over the given reference or makes its own. No constructor here creates a
        /// new Java object.
        /// </summary>
        protected V2TIMFriendshipManagerImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the acceptFriendApplication callback. It stays null until the
        /// handler below is first asked for it, and the same delegate is reused after that.
        /// </summary>
        static Delegate cb_acceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// The Register attribute on AcceptFriendApplication names this method. The runtime calls
        /// it when it registers native methods for a Java class that overrides
        /// acceptFriendApplication, such as the Java side of a managed subclass.
        /// </summary>
        static Delegate GetAcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            // CreateDelegate wraps the n_ method so that a managed exception thrown during the
            // callback is raised in Java instead of unwinding through native frames. The delegate
            // type's parameters must line up with n_'s: env, this, an object, an int and an
            // object.
            if (cb_acceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_acceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIL_V(n_AcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_acceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Called from Java when acceptFriendApplication runs on a registered object. It converts
        /// each JNI handle into a managed object, then calls the virtual AcceptFriendApplication,
        /// so an override in a managed subclass is the code that runs.
        /// </summary>
        static void n_AcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_application, int responseType, IntPtr native__callback)
        {
            // DoNotTransfer because JNI owns the references passed into a native method and frees
            // them when the method returns. GetObject returns the managed peer already registered
            // for the handle, or creates a wrapper if there is none.
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var application = Java.Lang.Object.GetObject<V2TIMFriendApplication>(native_application, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            // responseType is forwarded unchanged. Which values are valid is decided by whatever
            // implementation receives it.
            self.AcceptFriendApplication(application, responseType, callback);
        }

        /// <summary>
        /// Java name plus JNI descriptor: an application object, an int (I) and a value callback,
        /// returning void (V). This descriptor and the key string passed to InvokeVirtualVoidMethod
        /// below have to stay identical.
        /// </summary>
        [Register("acceptFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void AcceptFriendApplication(V2TIMFriendApplication application, int responseType, IV2TIMValueCallback callback)
        {
            // The finally block runs even when the Java call throws, so the KeepAlive calls always
            // cover the whole call.
            try
            {
                // One slot per Java parameter, in descriptor order. The stackalloc memory lives
                // only for this call, which is enough because JNI reads the arguments
                // synchronously.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // A null application is sent as IntPtr.Zero, which Java sees as null. Otherwise
                // the wrapper's existing handle is passed, and no new reference is created.
                args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                // Primitive argument, passed by value: responseType 1 arrives in Java as the int
                // 1.
                args[1] = new JniArgumentValue(responseType);
                // The cast needs the callback to be a Java.Lang.Object at run time. A plain
                // managed class that only implements IV2TIMValueCallback makes it throw
                // InvalidCastException before Java is reached.
                args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Resolves the cached method ID from the key and calls it. For an instance of
                // exactly this type the call is virtual, so a Java subclass override runs. For a
                // managed subclass it is non-virtual, as described at ThresholdType.
                _members.InstanceMethods.InvokeVirtualVoidMethod("acceptFriendApplication.(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Only raw handles were passed, so the wrappers must stay reachable until Java is
                // done. Otherwise a collection during the call could release the Java references
                // behind those handles.
                GC.KeepAlive(application);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for addFriend, filled the first time its handler runs.
        /// </summary>
        static Delegate cb_addFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for addFriend. It follows the same create-once pattern, with a delegate shape of
        /// env, this and two object handles.
        /// </summary>
        static Delegate GetAddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_addFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_addFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_AddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_addFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Java-to-managed bridge for addFriend. The request object and the callback are wrapped
        /// without taking ownership and passed to the virtual AddFriend.
        /// </summary>
        static void n_AddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var application = Java.Lang.Object.GetObject<V2TIMFriendAddApplication>(native_application, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.AddFriend(application, callback);
        }

        /// <summary>
        /// Both parameters are objects, so the descriptor has no primitive slot. Changing a
        /// parameter type means changing this descriptor and the key string below together.
        /// </summary>
        [Register("addFriend", "(Lcom/tencent/imsdk/v2/V2TIMFriendAddApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void AddFriend(V2TIMFriendAddApplication application, IV2TIMValueCallback callback)
        {
            try
            {
                // [0] holds the add request and [1] holds the callback, the order the descriptor
                // lists them.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // There is no return value, so any outcome of the request can only reach the
                // caller through the callback object whose handle is in args[1].
                _members.InstanceMethods.InvokeVirtualVoidMethod("addFriend.(Lcom/tencent/imsdk/v2/V2TIMFriendAddApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // The application wrapper gets the same protection as the callback, because its
                // handle was also passed bare.
                GC.KeepAlive(application);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for addFriendsToFriendGroup, whose Java signature takes a String, a List
        /// and a value callback.
        /// </summary>
        static Delegate cb_addFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Registration handler. A string and a list travel as object handles like any other, so
        /// the delegate shape has three object slots after env and this.
        /// </summary>
        static Delegate GetAddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_addFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_addFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_AddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_addFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Unlike the object-only bridges, this one turns the group name and the user list into
        /// ordinary .NET types before calling the managed method.
        /// </summary>
        static void n_AddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupName, IntPtr native_userList, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the characters into a new managed string. With DoNotTransfer, the
            // JNI reference is left for Java to free.
            var groupName = JNIEnv.GetString(native_groupName, JniHandleOwnership.DoNotTransfer);
            // Presents the Java list as an IList<string> for the managed override. The incoming
            // reference stays owned by JNI.
            var userList = JavaList<string>.FromJniHandle(native_userList, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.AddFriendsToFriendGroup(groupName, userList, callback);
        }

        /// <summary>
        /// Descriptor: String, java.util.List, value callback, returning void. The managed
        /// IList&lt;string&gt; has to be turned into a java.util.List before the call.
        /// </summary>
        [Register("addFriendsToFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void AddFriendsToFriendGroup(string groupName, IList<string> userList, IV2TIMValueCallback callback)
        {
            // Creates a local Java string reference holding a copy of the text. It is made before
            // the try so the finally can delete it. Because the text is copied, groupName itself
            // needs no KeepAlive.
            IntPtr nativeGroupName = JNIEnv.NewString(groupName);
            // Produces a local reference to a Java list holding the entries of userList. It is a
            // second local reference that the finally must also delete.
            IntPtr nativeUserList = JavaList<string>.ToLocalJniHandle(userList);
            try
            {
                // Slot order follows the descriptor: group name, then the list, then the callback.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeGroupName);
                args[1] = new JniArgumentValue(nativeUserList);
                args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Java receives the two fresh local references, plus the callback's handle or
                // null.
                _members.InstanceMethods.InvokeVirtualVoidMethod("addFriendsToFriendGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // These local references must be deleted explicitly. If this code runs on a thread
                // that is not returning to Java, they would otherwise stay in that thread's local
                // reference table, which has a limited size.
                JNIEnv.DeleteLocalRef(nativeGroupName);
                JNIEnv.DeleteLocalRef(nativeUserList);
                // The references are deleted only after the Java call has returned, never before,
                // because Java reads them during the call.
                GC.KeepAlive(userList);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for addToBlackList, with a list-then-callback signature.
        /// </summary>
        static Delegate cb_addToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler with an env, this, list, callback delegate shape, created once and reused.
        /// </summary>
        static Delegate GetAddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_addToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_addToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_AddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_addToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Bridge from Java: the ID list is exposed as IList&lt;string&gt;, then handed with the
        /// wrapped callback to the virtual AddToBlackList.
        /// </summary>
        static void n_AddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var userIDList = JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.AddToBlackList(userIDList, callback);
        }

        /// <summary>
        /// Descriptor: java.util.List and value callback.
        /// </summary>
        [Register("addToBlackList", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void AddToBlackList(IList<string> userIDList, IV2TIMValueCallback callback)
        {
            // Builds the Java list passed as args[0]. For example, a managed list of two IDs
            // becomes one Java list reference holding those same two strings.
            IntPtr nativeUserIDList = JavaList<string>.ToLocalJniHandle(userIDList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeUserIDList);
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // After this returns, the list reference is no longer needed on the managed side
                // and is freed in the finally.
                _members.InstanceMethods.InvokeVirtualVoidMethod("addToBlackList.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Releases the one local reference made above.
                JNIEnv.DeleteLocalRef(nativeUserIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for checkFriend, whose signature is a String, an int and a value
        /// callback.
        /// </summary>
        static Delegate cb_checkFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Uses the same delegate shape as acceptFriendApplication, since a string handle takes the
        /// same slot as any object handle.
        /// </summary>
        static Delegate GetCheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_checkFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_checkFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIL_V(n_CheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_checkFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// userID is copied into a managed string. checkType passes through as a plain int.
        /// </summary>
        static void n_CheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_userID, int checkType, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var userID = JNIEnv.GetString(native_userID, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.CheckFriend(userID, checkType, callback);
        }

        /// <summary>
        /// Descriptor: String, int (I), value callback.
        /// </summary>
        [Register("checkFriend", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void CheckFriend(string userID, int checkType, IV2TIMValueCallback callback)
        {
            // A single local Java string for the user ID, deleted in the finally.
            IntPtr nativeUserID = JNIEnv.NewString(userID);
            try
            {
                // Example of the slot layout: CheckFriend("u1", 2, cb) puts the Java string for
                // "u1" in [0], the int 2 in [1] and cb's handle in [2].
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeUserID);
                args[1] = new JniArgumentValue(checkType);
                args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Java receives the string reference, the int and the callback handle in that
                // order.
                _members.InstanceMethods.InvokeVirtualVoidMethod("checkFriend.(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Only the callback needs KeepAlive, because the user ID's characters already live
                // in the Java string being deleted here.
                JNIEnv.DeleteLocalRef(nativeUserID);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for createFriendGroup, with the same String, List, callback signature as
        /// addFriendsToFriendGroup.
        /// </summary>
        static Delegate cb_createFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for createFriendGroup. It is created on first request and reused after that.
        /// </summary>
        static Delegate GetCreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_createFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_createFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_CreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_createFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Copies the group name into a managed string and wraps the ID list before calling the
        /// virtual CreateFriendGroup.
        /// </summary>
        static void n_CreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupName, IntPtr native_userIDList, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var groupName = JNIEnv.GetString(native_groupName, JniHandleOwnership.DoNotTransfer);
            var userIDList = JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.CreateFriendGroup(groupName, userIDList, callback);
        }

        /// <summary>
        /// Descriptor: String, java.util.List, value callback.
        /// </summary>
        [Register("createFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void CreateFriendGroup(string groupName, IList<string> userIDList, IV2TIMValueCallback callback)
        {
            // The group name and the member IDs each become a local reference, and both are
            // deleted after the call in the same order they were made.
            IntPtr nativeGroupName = JNIEnv.NewString(groupName);
            IntPtr nativeUserIDList = JavaList<string>.ToLocalJniHandle(userIDList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeGroupName);
                args[1] = new JniArgumentValue(nativeUserIDList);
                args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // The list passed in [1] is the Java copy built just above, not the managed
                // userIDList.
                _members.InstanceMethods.InvokeVirtualVoidMethod("createFriendGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Both local references are released whether the Java call returns normally or
                // throws.
                JNIEnv.DeleteLocalRef(nativeGroupName);
                JNIEnv.DeleteLocalRef(nativeUserIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for deleteFriendApplication. Its callback parameter is V2TIMCallback, not
        /// the value-callback type the earlier methods use.
        /// </summary>
        static Delegate cb_deleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_;

        /// <summary>
        /// Handler for deleteFriendApplication, with a two-object delegate shape.
        /// </summary>
        static Delegate GetDeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler()
        {
            if (cb_deleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_deleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_DeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_deleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// Wraps the application and the callback, taking the callback as IV2TIMCallback to match
        /// the descriptor, and calls the virtual managed method.
        /// </summary>
        static void n_DeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var application = Java.Lang.Object.GetObject<V2TIMFriendApplication>(native_application, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.DeleteFriendApplication(application, callback);
        }

        /// <summary>
        /// The descriptor names V2TIMCallback, so the managed parameter type IV2TIMCallback must
        /// change together with it.
        /// </summary>
        [Register("deleteFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public override unsafe void DeleteFriendApplication(V2TIMFriendApplication application, IV2TIMCallback callback)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null application becomes a Java null; otherwise its existing handle is used.
                args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                // Same run-time cast rule as for value callbacks: the object must be a
                // Java.Lang.Object.
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // The key repeats the descriptor from the Register attribute exactly.
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteFriendApplication.(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(application);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for deleteFriendGroup, whose signature is a list of group names and a
        /// plain callback.
        /// </summary>
        static Delegate cb_deleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;

        /// <summary>
        /// Handler for deleteFriendGroup, with an env, this, list, callback delegate shape.
        /// </summary>
        static Delegate GetDeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler()
        {
            if (cb_deleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_deleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_DeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_deleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// Exposes the Java list of group names as IList&lt;string&gt; and wraps the plain callback
        /// before calling DeleteFriendGroup.
        /// </summary>
        static void n_DeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupNameList, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var groupNameList = JavaList<string>.FromJniHandle(native_groupNameList, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.DeleteFriendGroup(groupNameList, callback);
        }

        /// <summary>
        /// Descriptor: java.util.List and V2TIMCallback.
        /// </summary>
        [Register("deleteFriendGroup", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public override unsafe void DeleteFriendGroup(IList<string> groupNameList, IV2TIMCallback callback)
        {
            // The group names become one local Java list reference, deleted after the call.
            IntPtr nativeGroupNameList = JavaList<string>.ToLocalJniHandle(groupNameList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeGroupNameList);
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Java receives the list reference and the callback handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteFriendGroup.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, args);
            }
            finally
            {
                // Deleting the local list reference has no effect on groupNameList, which is a
                // separate managed object.
                JNIEnv.DeleteLocalRef(nativeGroupNameList);
                GC.KeepAlive(groupNameList);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for deleteFriendsFromFriendGroup, with a String, List, value callback
        /// signature.
        /// </summary>
        static Delegate cb_deleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for deleteFriendsFromFriendGroup, built the same way as the other three-object
        /// handlers.
        /// </summary>
        static Delegate GetDeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_deleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_deleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_DeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_deleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Converts the group name and the user ID list to .NET types before calling the virtual
        /// managed method.
        /// </summary>
        static void n_DeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupName, IntPtr native_userIDList, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var groupName = JNIEnv.GetString(native_groupName, JniHandleOwnership.DoNotTransfer);
            var userIDList = JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.DeleteFriendsFromFriendGroup(groupName, userIDList, callback);
        }

        /// <summary>
        /// Descriptor: String, java.util.List, value callback.
        /// </summary>
        [Register("deleteFriendsFromFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void DeleteFriendsFromFriendGroup(string groupName, IList<string> userIDList, IV2TIMValueCallback callback)
        {
            // Two local references are created here, the group name first and then the list. Both
            // are released in the finally.
            IntPtr nativeGroupName = JNIEnv.NewString(groupName);
            IntPtr nativeUserIDList = JavaList<string>.ToLocalJniHandle(userIDList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeGroupName);
                args[1] = new JniArgumentValue(nativeUserIDList);
                args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // The list passed in [1] is a Java copy of userIDList made for this call only.
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteFriendsFromFriendGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Deleted in creation order, after Java has finished with them.
                JNIEnv.DeleteLocalRef(nativeGroupName);
                JNIEnv.DeleteLocalRef(nativeUserIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for deleteFromBlackList, whose list-then-callback shape matches
        /// addToBlackList.
        /// </summary>
        static Delegate cb_deleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for deleteFromBlackList, created once on request.
        /// </summary>
        static Delegate GetDeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_deleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_deleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_DeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_deleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Wraps the Java ID list and the callback, then calls the virtual DeleteFromBlackList.
        /// </summary>
        static void n_DeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var userIDList = JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.DeleteFromBlackList(userIDList, callback);
        }

        /// <summary>
        /// Descriptor: java.util.List and value callback.
        /// </summary>
        [Register("deleteFromBlackList", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void DeleteFromBlackList(IList<string> userIDList, IV2TIMValueCallback callback)
        {
            // The IDs to remove become one local Java list reference.
            IntPtr nativeUserIDList = JavaList<string>.ToLocalJniHandle(userIDList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeUserIDList);
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Java receives the list reference and the callback handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteFromBlackList.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Releases the list reference. userIDList and the callback are held until this
                // point.
                JNIEnv.DeleteLocalRef(nativeUserIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for deleteFromFriendList, which takes a list, an int and a value
        /// callback.
        /// </summary>
        static Delegate cb_deleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler whose delegate shape has an int between the list and callback handles.
        /// </summary>
        static Delegate GetDeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_deleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_deleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIL_V(n_DeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_deleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// The ID list is wrapped as IList&lt;string&gt;, and deleteType passes through as an int
        /// unchanged.
        /// </summary>
        static void n_DeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, int deleteType, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var userIDList = JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.DeleteFromFriendList(userIDList, deleteType, callback);
        }

        /// <summary>
        /// Descriptor: java.util.List, int (I), value callback.
        /// </summary>
        [Register("deleteFromFriendList", "(Ljava/util/List;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void DeleteFromFriendList(IList<string> userIDList, int deleteType, IV2TIMValueCallback callback)
        {
            // One local list reference for the IDs, freed in the finally.
            IntPtr nativeUserIDList = JavaList<string>.ToLocalJniHandle(userIDList);
            try
            {
                // Slot layout example: two IDs with deleteType 2 gives [0] a Java list of the two
                // IDs, [1] the int 2 and [2] the callback handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeUserIDList);
                args[1] = new JniArgumentValue(deleteType);
                args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteFromFriendList.(Ljava/util/List;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Released only after Java has read the list.
                JNIEnv.DeleteLocalRef(nativeUserIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for getBlackList, whose only parameter is a value callback.
        /// </summary>
        static Delegate cb_getBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler with the smallest delegate shape here: env, this and one object handle.
        /// </summary>
        static Delegate GetGetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_getBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Wraps the callback and calls the virtual GetBlackList, which has no other input.
        /// </summary>
        static void n_GetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.GetBlackList(callback);
        }

        /// <summary>
        /// Descriptor: just a value callback, returning void.
        /// </summary>
        [Register("getBlackList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void GetBlackList(IV2TIMValueCallback callback)
        {
            try
            {
                // A single slot, because the callback is the only argument.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Nothing is returned, so the callback handle is the only channel given to Java
                // for the result.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getBlackList.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Only the callback's handle crossed into Java, so it is the only object kept
                // alive.
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for getFriendApplicationList, with a callback-only signature.
        /// </summary>
        static Delegate cb_getFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for getFriendApplicationList, with an env, this, callback delegate shape.
        /// </summary>
        static Delegate GetGetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_getFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Wraps the callback and calls the virtual GetFriendApplicationList.
        /// </summary>
        static void n_GetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.GetFriendApplicationList(callback);
        }

        /// <summary>
        /// Descriptor: a value callback only.
        /// </summary>
        [Register("getFriendApplicationList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void GetFriendApplicationList(IV2TIMValueCallback callback)
        {
            try
            {
                // One slot, holding the callback handle or null.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Java receives only the callback handle; there is no other input.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getFriendApplicationList.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Keeps the callback wrapper reachable until the Java call has returned.
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for getFriendGroups, whose signature is a list of group names and a value
        /// callback.
        /// </summary>
        static Delegate cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for getFriendGroups, created on first request.
        /// </summary>
        static Delegate GetGetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_GetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Wraps the Java list of group names as IList&lt;string&gt; and calls the virtual
        /// GetFriendGroups.
        /// </summary>
        static void n_GetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupNameList, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var groupNameList = JavaList<string>.FromJniHandle(native_groupNameList, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.GetFriendGroups(groupNameList, callback);
        }

        /// <summary>
        /// Descriptor: java.util.List and value callback.
        /// </summary>
        [Register("getFriendGroups", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void GetFriendGroups(IList<string> groupNameList, IV2TIMValueCallback callback)
        {
            // The requested group names become one local Java list reference.
            IntPtr nativeGroupNameList = JavaList<string>.ToLocalJniHandle(groupNameList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeGroupNameList);
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Java receives the list reference and the callback handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getFriendGroups.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // The list reference is freed and both managed arguments are kept alive until this
                // point.
                JNIEnv.DeleteLocalRef(nativeGroupNameList);
                GC.KeepAlive(groupNameList);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for getFriendList, whose only parameter is a value callback.
        /// </summary>
        static Delegate cb_getFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for getFriendList, with a one-object delegate shape.
        /// </summary>
        static Delegate GetGetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_getFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Wraps the callback and calls the virtual GetFriendList.
        /// </summary>
        static void n_GetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.GetFriendList(callback);
        }

        /// <summary>
        /// Descriptor: a value callback only.
        /// </summary>
        [Register("getFriendList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void GetFriendList(IV2TIMValueCallback callback)
        {
            try
            {
                // One slot for the callback.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // The callback handle is the only argument Java receives.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getFriendList.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Same keep-alive rule as the other callback-only methods.
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for getFriendsInfo, with a list-then-value-callback signature.
        /// </summary>
        static Delegate cb_getFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for getFriendsInfo, created once and reused.
        /// </summary>
        static Delegate GetGetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_getFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_GetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Here the callback parameter is spelled callBack. It is wrapped like the others and
        /// passed with the ID list to the virtual GetFriendsInfo.
        /// </summary>
        static void n_GetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, IntPtr native_callBack)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var userIDList = JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer);
            var callBack = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native_callBack, JniHandleOwnership.DoNotTransfer);
            self.GetFriendsInfo(userIDList, callBack);
        }

        /// <summary>
        /// Descriptor: java.util.List and value callback.
        /// </summary>
        [Register("getFriendsInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void GetFriendsInfo(IList<string> userIDList, IV2TIMValueCallback callBack)
        {
            // The IDs whose information is requested become one local Java list reference.
            IntPtr nativeUserIDList = JavaList<string>.ToLocalJniHandle(userIDList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeUserIDList);
                args[1] = new JniArgumentValue(callBack == null ? IntPtr.Zero : ((Java.Lang.Object)callBack).Handle);
                // Java receives the list reference and the callBack handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getFriendsInfo.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Releases the list reference, then holds userIDList and callBack until this
                // point.
                JNIEnv.DeleteLocalRef(nativeUserIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(callBack);
            }
        }

        /// <summary>
        /// Delegate cache for getV1FriendPendencyList, which takes a request object, a result
        /// object and a value callback.
        /// </summary>
        static Delegate cb_getV1FriendPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_v2_V2TIMFriendApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for getV1FriendPendencyList, with a three-object delegate shape.
        /// </summary>
        static Delegate GetGetV1FriendPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_v2_V2TIMFriendApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_getV1FriendPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_v2_V2TIMFriendApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getV1FriendPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_v2_V2TIMFriendApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_GetV1FriendPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_v2_V2TIMFriendApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getV1FriendPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_v2_V2TIMFriendApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Wraps all three handles without taking ownership and calls the virtual
        /// GetV1FriendPendencyList, so a managed subclass can override it.
        /// </summary>
        static void n_GetV1FriendPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_v2_V2TIMFriendApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_timFriendPendencyRequest, IntPtr native_v2TIMFriendApplicationResult, IntPtr native_v2TIMValueCallback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var timFriendPendencyRequest = Java.Lang.Object.GetObject<TIMFriendPendencyRequest>(native_timFriendPendencyRequest, JniHandleOwnership.DoNotTransfer);
            var v2TIMFriendApplicationResult = Java.Lang.Object.GetObject<V2TIMFriendApplicationResult>(native_v2TIMFriendApplicationResult, JniHandleOwnership.DoNotTransfer);
            var v2TIMValueCallback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native_v2TIMValueCallback, JniHandleOwnership.DoNotTransfer);
            self.GetV1FriendPendencyList(timFriendPendencyRequest, v2TIMFriendApplicationResult, v2TIMValueCallback);
        }

        /// <summary>
        /// This method is declared virtual rather than override, so it is a member of this class
        /// itself, not an implementation of a V2TIMFriendshipManager member. Its first parameter
        /// type comes from the Friendship namespace.
        /// </summary>
        [Register("getV1FriendPendencyList", "(Lcom/tencent/imsdk/friendship/TIMFriendPendencyRequest;Lcom/tencent/imsdk/v2/V2TIMFriendApplicationResult;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetV1FriendPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_v2_V2TIMFriendApplicationResult_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public virtual unsafe void GetV1FriendPendencyList(TIMFriendPendencyRequest timFriendPendencyRequest, V2TIMFriendApplicationResult v2TIMFriendApplicationResult, IV2TIMValueCallback v2TIMValueCallback)
        {
            try
            {
                // Three object slots, filled in descriptor order.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // A null request or result becomes a Java null; otherwise its existing handle is
                // passed.
                args[0] = new JniArgumentValue(timFriendPendencyRequest == null ? IntPtr.Zero : timFriendPendencyRequest.Handle);
                args[1] = new JniArgumentValue(v2TIMFriendApplicationResult == null ? IntPtr.Zero : v2TIMFriendApplicationResult.Handle);
                args[2] = new JniArgumentValue(v2TIMValueCallback == null ? IntPtr.Zero : ((Java.Lang.Object)v2TIMValueCallback).Handle);
                // The first two handles point to existing Java objects, not copies.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getV1FriendPendencyList.(Lcom/tencent/imsdk/friendship/TIMFriendPendencyRequest;Lcom/tencent/imsdk/v2/V2TIMFriendApplicationResult;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // All three arguments were passed as bare handles, so each wrapper is kept alive
                // until the call returns.
                GC.KeepAlive(timFriendPendencyRequest);
                GC.KeepAlive(v2TIMFriendApplicationResult);
                GC.KeepAlive(v2TIMValueCallback);
            }
        }

        /// <summary>
        /// Delegate cache for refuseFriendApplication, with an application-then-value-callback
        /// signature.
        /// </summary>
        static Delegate cb_refuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;

        /// <summary>
        /// Handler for refuseFriendApplication, with a two-object delegate shape.
        /// </summary>
        static Delegate GetRefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler()
        {
            if (cb_refuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_refuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_RefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_refuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Wraps the application and the value callback and calls the virtual
        /// RefuseFriendApplication. Unlike AcceptFriendApplication, it has no int argument.
        /// </summary>
        static void n_RefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var application = Java.Lang.Object.GetObject<V2TIMFriendApplication>(native_application, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMValueCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.RefuseFriendApplication(application, callback);
        }

        /// <summary>
        /// Descriptor: an application object and a value callback, with no response-type slot.
        /// </summary>
        [Register("refuseFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetRefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public override unsafe void RefuseFriendApplication(V2TIMFriendApplication application, IV2TIMValueCallback callback)
        {
            try
            {
                // Two slots: the application in [0] and the callback in [1].
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Java receives the application handle and the callback handle, either of which
                // may be null.
                _members.InstanceMethods.InvokeVirtualVoidMethod("refuseFriendApplication.(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, args);
            }
            finally
            {
                // Both wrappers are kept reachable because only their handles were passed.
                GC.KeepAlive(application);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for renameFriendGroup, which takes two strings and a plain callback.
        /// </summary>
        static Delegate cb_renameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;

        /// <summary>
        /// Handler for renameFriendGroup, with three object slots after env and this.
        /// </summary>
        static Delegate GetRenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler()
        {
            if (cb_renameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_renameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_RenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_renameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// Copies both names into managed strings, old name first, and calls the virtual
        /// RenameFriendGroup.
        /// </summary>
        static void n_RenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_oldName, IntPtr native_newName, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var oldName = JNIEnv.GetString(native_oldName, JniHandleOwnership.DoNotTransfer);
            var newName = JNIEnv.GetString(native_newName, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.RenameFriendGroup(oldName, newName, callback);
        }

        /// <summary>
        /// Descriptor: two Strings and a V2TIMCallback. The order of the two names is significant.
        /// </summary>
        [Register("renameFriendGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetRenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public override unsafe void RenameFriendGroup(string oldName, string newName, IV2TIMCallback callback)
        {
            // Two local Java strings are made, one per name, and both are deleted in the finally.
            IntPtr nativeOldName = JNIEnv.NewString(oldName);
            IntPtr nativeNewName = JNIEnv.NewString(newName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // For example, RenameFriendGroup("a", "b", cb) sends "a" in [0] as the old name
                // and "b" in [1] as the new one. Swapping the slots would reverse the rename.
                args[0] = new JniArgumentValue(nativeOldName);
                args[1] = new JniArgumentValue(nativeNewName);
                args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Java receives the two string references and the callback handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod("renameFriendGroup.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, args);
            }
            finally
            {
                // Neither string needs KeepAlive, because their text was copied into the Java
                // strings being deleted here.
                JNIEnv.DeleteLocalRef(nativeOldName);
                JNIEnv.DeleteLocalRef(nativeNewName);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for setFriendApplicationRead, whose only parameter is a plain callback.
        /// </summary>
        static Delegate cb_setFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_;

        /// <summary>
        /// Handler for setFriendApplicationRead, with a one-object delegate shape.
        /// </summary>
        static Delegate GetSetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler()
        {
            if (cb_setFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_setFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_setFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// Wraps the plain callback and calls the virtual SetFriendApplicationRead.
        /// </summary>
        static void n_SetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.SetFriendApplicationRead(callback);
        }

        /// <summary>
        /// Descriptor: a V2TIMCallback only.
        /// </summary>
        [Register("setFriendApplicationRead", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public override unsafe void SetFriendApplicationRead(IV2TIMCallback callback)
        {
            try
            {
                // One slot, holding the callback handle or null.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // The callback handle is the only argument passed.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFriendApplicationRead.(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, args);
            }
            finally
            {
                // Keeps the callback alive for the duration of the call.
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for setFriendInfo, which takes an info object and a plain callback.
        /// </summary>
        static Delegate cb_setFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;

        /// <summary>
        /// Handler for setFriendInfo, created once on request.
        /// </summary>
        static Delegate GetSetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler()
        {
            if (cb_setFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_setFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_setFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// Wraps the info object and the callback and calls the virtual SetFriendInfo.
        /// </summary>
        static void n_SetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native__callback)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var info = Java.Lang.Object.GetObject<V2TIMFriendInfo>(native_info, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IV2TIMCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            self.SetFriendInfo(info, callback);
        }

        /// <summary>
        /// Descriptor: a V2TIMFriendInfo and a V2TIMCallback.
        /// </summary>
        [Register("setFriendInfo", "(Lcom/tencent/imsdk/v2/V2TIMFriendInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public override unsafe void SetFriendInfo(V2TIMFriendInfo info, IV2TIMCallback callback)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // Java receives the info object's existing handle, so Java reads that object
                // directly.
                args[0] = new JniArgumentValue(info == null ? IntPtr.Zero : info.Handle);
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Two handles are passed: the info object and the callback.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFriendInfo.(Lcom/tencent/imsdk/v2/V2TIMFriendInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, args);
            }
            finally
            {
                // The info wrapper is kept alive until Java has finished reading through its
                // handle.
                GC.KeepAlive(info);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate cache for setFriendListener, whose only parameter is a listener object.
        /// </summary>
        static Delegate cb_setFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_;

        /// <summary>
        /// Handler for setFriendListener, with a one-object delegate shape.
        /// </summary>
        static Delegate GetSetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_Handler()
        {
            if (cb_setFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_ == null)
                cb_setFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_));
            return cb_setFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_;
        }

        /// <summary>
        /// V2TIMFriendshipListener is used here as a class type, so GetObject wraps the handle
        /// directly, with no interface involved.
        /// </summary>
        static void n_SetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_v2TIMFriendshipListener)
        {
            var self = Java.Lang.Object.GetObject<V2TIMFriendshipManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var v2TIMFriendshipListener = Java.Lang.Object.GetObject<V2TIMFriendshipListener>(native_v2TIMFriendshipListener, JniHandleOwnership.DoNotTransfer);
            self.SetFriendListener(v2TIMFriendshipListener);
        }

        /// <summary>
        /// Descriptor: a single V2TIMFriendshipListener, returning void.
        /// </summary>
        [Register("setFriendListener", "(Lcom/tencent/imsdk/v2/V2TIMFriendshipListener;)V", "GetSetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_Handler")]
        public override unsafe void SetFriendListener(V2TIMFriendshipListener v2TIMFriendshipListener)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The listener is a class, so its Handle is read without the Java.Lang.Object cast
                // the callbacks need. A null listener is passed to Java as null.
                args[0] = new JniArgumentValue(v2TIMFriendshipListener == null ? IntPtr.Zero : v2TIMFriendshipListener.Handle);
                // Only the listener handle is passed. What Java does with it after this call is
                // outside this wrapper.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFriendListener.(Lcom/tencent/imsdk/v2/V2TIMFriendshipListener;)V", this, args);
            }
            finally
            {
                // The listener is kept reachable only until this call returns. Keeping it alive
                // after that is up to the caller.
                GC.KeepAlive(v2TIMFriendshipListener);
            }
        }

    }
}
