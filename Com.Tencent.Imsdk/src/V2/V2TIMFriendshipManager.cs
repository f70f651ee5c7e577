/*
 * Binds an abstract Java manager class so that managed subclasses can implement its twenty-one
 * methods and have Java call them. Each Java method has three pieces that work together: a cached
 * delegate field, a Get…Handler that builds that delegate on first use, and a static n_ method
 * that the delegate points at. When Java invokes an overridden method, the n_ method turns each
 * raw JNI handle into a managed string, list or peer and calls the abstract member, which
 * dispatches to the subclass. Every method returns void, and all but SetFriendListener take a
 * callback as their last argument.
 */
namespace Com.Tencent.Imsdk.V2
{
    /// <summary>
    /// DoNotGenerateAcw=true: no Java callable wrapper is emitted for this type itself, because the
    /// Java class already exists. Subclasses still get wrappers that route overridden calls into
    /// the n_ methods below.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("com/tencent/imsdk/v2/V2TIMFriendshipManager", DoNotGenerateAcw=true)]
    public abstract class V2TIMFriendshipManager : Java.Lang.Object {

        /// <summary>
        /// One shared member table for the Java class. Every JNI lookup, the class reference and
        /// the threshold values all come from it, so the string must match the Java class name
        /// exactly or every lookup fails at runtime.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/tencent/imsdk/v2/V2TIMFriendshipManager", typeof (V2TIMFriendshipManager));

        /// <summary>
        /// Raw class handle, read from _members on every access rather than cached, so it always
        /// matches the table that the constructor and the n_ methods use.
        /// </summary>
        internal static System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the static table makes every instance, including managed subclasses that don't
        /// override this, resolve constructors and methods against this Java class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime where the managed hierarchy meets the
        /// Java one, so base-class calls are not dispatched virtually back into an override.
        /// </summary>
        protected override System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            // ManagedPeerType is the type the table was created with, which is
            // V2TIMFriendshipManager itself and not the runtime type of a subclass instance.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor used when Java hands an existing instance to managed code. The
        /// transfer argument decides whether this wrapper takes ownership of the incoming
        /// reference.
        /// </summary>
        protected V2TIMFriendshipManager (System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Registered as the Java no-argument constructor "()V". The base call gets IntPtr.Zero
        /// with DoNotTransfer, so the wrapper starts unbound and the body decides whether to create
        /// a Java object. The class is abstract, so this only runs as part of a managed subclass's
        /// construction.
        /// </summary>
        [Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe V2TIMFriendshipManager () : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means a derived managed type's activation constructor has
            // already bound this object to a Java instance, so creating a second Java object would
            // orphan the first.
            if (Handle != System.IntPtr.Zero)
                return;
            // StartCreateInstance is passed GetType() rather than this class, so a managed
            // subclass gets its generated Java counterpart instantiated instead of the abstract
            // Java base.
            Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle must be set before FinishCreateInstance runs, because that call invokes
            // the Java constructor on this peer and needs the reference in place. TransferLocalRef
            // lets the runtime turn the local reference into a global one and release the local.
            SetHandle (reference.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // This runs the "()V" Java constructor; it is the second half of the two-step create
            // and must follow SetHandle.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// These cache one marshalling delegate per Java method so each is built only once. They
        /// start null and are filled on first registration. The check-then-assign in each
        /// Get...Handler has no lock, so two racing threads may each build a delegate; either one
        /// works and the last write wins.
        /// </summary>
        private static System.Delegate cb_acceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        /// <summary>
        /// Stays null until its getter first runs, and after that holds the wrapped delegate for
        /// n_AddFriend.
        /// </summary>
        private static System.Delegate cb_addFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_addFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_addToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_checkFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_createFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_deleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        private static System.Delegate cb_deleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        private static System.Delegate cb_deleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_deleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        /// <summary>
        /// Each field name is the Java method name followed by its mangled parameter types. For
        /// example, deleteFromFriendList's List, int, callback becomes Ljava_util_List_I and then
        /// the callback type. Only the matching getter reads or writes the field.
        /// </summary>
        private static System.Delegate cb_deleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_getBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_getFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_getFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_getFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_refuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        private static System.Delegate cb_renameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        private static System.Delegate cb_setFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        private static System.Delegate cb_setFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        /// <summary>
        /// This is the only field for a method that takes no callback argument, and its getter
        /// follows the same null-check pattern.
        /// </summary>
        private static System.Delegate cb_setFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_;

        /// <summary>
        /// Reached by name from the connector string in the Register attribute below.
        /// _JniMarshal_PPLIL_V spells out the native shape: env pointer, receiver pointer, object,
        /// int, object and a void return, which matches (V2TIMFriendApplication, int, callback)V.
        /// </summary>
        private static System.Delegate GetAcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the n_ method so managed exceptions are caught
            // at the JNI boundary instead of unwinding into Java frames.
            if (cb_acceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_acceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_V (n_AcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_));
            // Returns the field rather than a fresh delegate, so repeated registrations share one
            // delegate, and the static field keeps it from being garbage collected while native
            // code may still call it.
            return cb_acceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Entry point for Java calling into a managed override. The int p1 arrives as a plain JNI
        /// value and needs no conversion. Every object argument is wrapped with DoNotTransfer
        /// because the references belong to the JNI call frame and are freed by Java when the call
        /// returns.
        /// </summary>
        private static void n_AcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, int p1, System.IntPtr native_p2)
        {
            // Finds or creates the managed peer for the Java receiver. The abstract call below
            // then dispatches to the managed subclass that overrides it.
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Returns the existing managed wrapper if this Java application object already has
            // one; otherwise it creates a new wrapper through an activation constructor.
            var p0 = Java.Lang.Object.GetObject<V2TIMFriendApplication> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Requested as the interface type, so p2 may be any Java object that implements the
            // value callback, not only a known managed class.
            var p2 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // p1 is the raw jint and goes through unchanged: a 1 from Java arrives as 1, with no
            // boxing or conversion.
            __this.AcceptFriendApplication (p0, p1, p2);
        }

        /// <summary>
        /// The three strings must agree: the Java method name, its JNI signature, and the name of
        /// the handler getter above. If one is renamed and the others are not, registering a
        /// subclass that overrides this method fails.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("acceptFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAcceptFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void AcceptFriendApplication (V2TIMFriendApplication p0, int p1, IV2TIMValueCallback p2);

        /// <summary>
        /// addFriend passes two objects, hence _JniMarshal_PPLL_V. Every two-object method here
        /// shares that delegate type but keeps its own cached instance.
        /// </summary>
        private static System.Delegate GetAddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            // Once set, the field is never cleared, so every later registration reuses this
            // delegate for as long as the static field lives.
            if (cb_addFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_addFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_AddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_addFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// The _JniMarshal_PPLL_V delegate shape must match this parameter list: two pointers for
        /// env and receiver, then one L pointer per object argument, with a void return.
        /// </summary>
        private static void n_AddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            // The receiver is the Java object whose overridden method fired. GetObject maps it
            // back to the managed subclass instance bound to it, so the abstract call below lands
            // in that instance's override.
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<V2TIMFriendAddApplication> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Arguments keep the Java order p0, p1, and the override runs on the calling Java
            // thread before this method returns.
            __this.AddFriend (p0, p1);
        }

        /// <summary>
        /// Decoded, the signature is a V2TIMFriendAddApplication, a V2TIMValueCallback and a void
        /// result. It must list the same types, in the same order, as the managed parameters and
        /// the n_ method.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("addFriend", "(Lcom/tencent/imsdk/v2/V2TIMFriendAddApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddFriend_Lcom_tencent_imsdk_v2_V2TIMFriendAddApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void AddFriend (V2TIMFriendAddApplication p0, IV2TIMValueCallback p1);

        /// <summary>
        /// Three object references give _JniMarshal_PPLLL_V. String and List are both L in JNI, so
        /// the delegate shape can't tell them apart, and only the conversions in the n_ method
        /// decide what each becomes.
        /// </summary>
        private static System.Delegate GetAddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            // The guard only compares the field with null. If CreateDelegate throws, the field
            // stays null and the next call tries again.
            if (cb_addFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_addFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_AddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_addFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Converts three arguments of three different kinds: a Java string copied into a managed
        /// string, a list wrapped as IList&lt;string&gt;, and a callback peer.
        /// </summary>
        private static void n_AddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1, System.IntPtr native_p2)
        {
            // Every n_ method resolves the receiver with the jnienv overload of GetObject and
            // resolves its parameters with the two-argument overload.
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // JNIEnv.GetString copies the Java string into a managed string. A null Java reference
            // gives a null string.
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // JavaList<string>.FromJniHandle returns a managed view over the Java list, not a
            // snapshot, so the override sees the list as Java holds it. A null handle gives null,
            // so the override must accept a null list as well as an empty one.
            var p1 = Android.Runtime.JavaList<string>.FromJniHandle (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // This lookup depends on neither the string nor the list, so the three conversions
            // could run in any order; only the argument order in the call below matters.
            var p2 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // All three converted values go to the override in signature order, and none of them
            // is checked for null first.
            __this.AddFriendsToFriendGroup (p0, p1, p2);
        }

        /// <summary>
        /// In the signature the element type of java.util.List is erased, so nothing here enforces
        /// that the list holds strings. A non-string element only fails when it is read.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("addFriendsToFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void AddFriendsToFriendGroup (string p0, System.Collections.Generic.IList<string> p1, IV2TIMValueCallback p2);

        /// <summary>
        /// addToBlackList has a list and a callback, so it shares PPLL_V with addFriend even though
        /// its first argument becomes something else. native_p0 becomes a V2TIMFriendAddApplication
        /// for addFriend but an IList&lt;string&gt; here.
        /// </summary>
        private static System.Delegate GetAddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_addToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_addToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_AddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_addToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Same two-slot body as n_AddFriend, except that p0 goes through
        /// JavaList&lt;string&gt;.FromJniHandle instead of GetObject.
        /// </summary>
        private static void n_AddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The list passes straight to the override, so any null or empty check belongs there.
            __this.AddToBlackList (p0, p1);
        }

        /// <summary>
        /// Decoded, this is (List, V2TIMValueCallback)V, the same parameter list as
        /// deleteFromBlackList. Only the Java method name tells the two Register attributes apart.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("addToBlackList", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetAddToBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void AddToBlackList (System.Collections.Generic.IList<string> p0, IV2TIMValueCallback p1);

        /// <summary>
        /// checkFriend's String, int, callback has the same native layout as
        /// acceptFriendApplication's object, int, callback. Both therefore use PPLIL_V, but each
        /// keeps its own cached delegate.
        /// </summary>
        private static System.Delegate GetCheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_checkFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_checkFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_V (n_CheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_checkFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// The int is a direct parameter of this method rather than an IntPtr, so it needs no
        /// GetString or GetObject step and keeps its slot between p0 and p2.
        /// </summary>
        private static void n_CheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, int p1, System.IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The string is copied once here, so the override gets a plain .NET string with no
            // link back to the Java one.
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.CheckFriend (p0, p1, p2);
        }

        /// <summary>
        /// CheckFriend's int p1 goes straight through to Java. No values are checked on the managed
        /// side.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("checkFriend", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCheckFriend_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void CheckFriend (string p0, int p1, IV2TIMValueCallback p2);

        /// <summary>
        /// createFriendGroup and deleteFriendsFromFriendGroup take the same String, List, callback
        /// triple. Their getters, n_ bodies and signatures differ only in the Java method name.
        /// </summary>
        private static System.Delegate GetCreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            // Built once and kept in the static field, so the same delegate instance serves every
            // subclass that overrides createFriendGroup.
            if (cb_createFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_createFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_CreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_createFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        private static void n_CreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1, System.IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // An empty Java list becomes an empty IList with Count 0, while a null reference
            // becomes null. The override can therefore tell which of the two Java sent, and it
            // must handle both.
            var p1 = Android.Runtime.JavaList<string>.FromJniHandle (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The converted name, list and callback reach the override in the same order the
            // signature lists them.
            __this.CreateFriendGroup (p0, p1, p2);
        }

        /// <summary>
        /// Decoded, this is (String, List, V2TIMValueCallback)V, which matches the three
        /// conversions in n_CreateFriendGroup one for one.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("createFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void CreateFriendGroup (string p0, System.Collections.Generic.IList<string> p1, IV2TIMValueCallback p2);

        /// <summary>
        /// Both callback kinds are plain object references at the JNI level, so
        /// deleteFriendApplication still uses PPLL_V; only the GetObject type in the n_ method
        /// differs.
        /// </summary>
        private static System.Delegate GetDeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
        {
            if (cb_deleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_deleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_DeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_deleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// This method reports through IV2TIMCallback rather than IV2TIMValueCallback. An override
        /// must fill in the callback type that the signature names, or the Java caller gets a
        /// mismatched object.
        /// </summary>
        private static void n_DeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<V2TIMFriendApplication> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Nothing comes back from this call, and Java gets control again as soon as the
            // override returns.
            __this.DeleteFriendApplication (p0, p1);
        }

        /// <summary>
        /// The callback kind in this signature is V2TIMCallback. Changing it on one side only
        /// breaks the match with the Java method.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("deleteFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public abstract void DeleteFriendApplication (V2TIMFriendApplication p0, IV2TIMCallback p1);

        /// <summary>
        /// Deleting groups takes a list of names and a V2TIMCallback, which are two objects, so
        /// this also uses PPLL_V.
        /// </summary>
        private static System.Delegate GetDeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
        {
            if (cb_deleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_deleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_DeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_deleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// There are only two slots here, the name list and the plain callback, so no string is
        /// converted.
        /// </summary>
        private static void n_DeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // This method takes the plain callback, unlike the value callback in the group-member
            // methods, to match V2TIMCallback in the signature below.
            __this.DeleteFriendGroup (p0, p1);
        }

        /// <summary>
        /// Decoded, this is (List, V2TIMCallback)V. Unlike the group-member methods, there is no
        /// string in front of the list.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("deleteFriendGroup", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public abstract void DeleteFriendGroup (System.Collections.Generic.IList<string> p0, IV2TIMCallback p1);

        /// <summary>
        /// Same PPLLL_V shape as createFriendGroup and renameFriendGroup, with its own cached
        /// field.
        /// </summary>
        private static System.Delegate GetDeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_deleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_deleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_DeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_deleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Mirrors n_CreateFriendGroup: a string, a list and a value callback, converted and passed
        /// in that order.
        /// </summary>
        private static void n_DeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1, System.IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Android.Runtime.JavaList<string>.FromJniHandle (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Arguments follow the Java signature order. Swapping p0 and p1 would not compile,
            // because one is a string and the other a list.
            __this.DeleteFriendsFromFriendGroup (p0, p1, p2);
        }

        /// <summary>
        /// Decoded, this is (String, List, V2TIMValueCallback)V, the same parameter list as
        /// createFriendGroup, so only the Java method name in this attribute separates the two
        /// mappings.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("deleteFriendsFromFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void DeleteFriendsFromFriendGroup (string p0, System.Collections.Generic.IList<string> p1, IV2TIMValueCallback p2);

        /// <summary>
        /// deleteFromBlackList shares PPLL_V and the list-then-callback layout with addToBlackList.
        /// </summary>
        private static System.Delegate GetDeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_deleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_deleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_DeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_deleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Converts the list and the value callback the same way n_AddToBlackList does, so both
        /// overrides get arguments of identical types, and which one runs depends only on the Java
        /// method that was called.
        /// </summary>
        private static void n_DeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.DeleteFromBlackList (p0, p1);
        }

        /// <summary>
        /// Decoded, this is (List, V2TIMValueCallback)V.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("deleteFromBlackList", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFromBlackList_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void DeleteFromBlackList (System.Collections.Generic.IList<string> p0, IV2TIMValueCallback p1);

        /// <summary>
        /// The third PPLIL_V method: List, int, callback, with the int again in the middle slot.
        /// </summary>
        private static System.Delegate GetDeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_deleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_deleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_V (n_DeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_deleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// p1 sits between the list and the callback in both the Java signature and the delegate
        /// shape, so reordering the managed parameters would pass values into the wrong slots.
        /// </summary>
        private static void n_DeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, int p1, System.IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // p1 reaches the override exactly as Java passed it, so 0, a negative number or any
            // other int is forwarded without a check.
            __this.DeleteFromFriendList (p0, p1, p2);
        }

        [Android.Runtime.RegisterAttribute ("deleteFromFriendList", "(Ljava/util/List;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetDeleteFromFriendList_Ljava_util_List_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void DeleteFromFriendList (System.Collections.Generic.IList<string> p0, int p1, IV2TIMValueCallback p2);

        /// <summary>
        /// getBlackList takes only the callback, which gives the smallest shape, PPL_V: env,
        /// receiver, one object and a void return. getFriendApplicationList, getFriendList,
        /// setFriendApplicationRead and setFriendListener use it too.
        /// </summary>
        private static System.Delegate GetGetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_getBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        /// <summary>
        /// Single-argument methods use _JniMarshal_PPL_V: the environment, the receiver and the
        /// callback.
        /// </summary>
        private static void n_GetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // p0 is the only input, and the method returns void, so the override can only report
            // back through this callback.
            __this.GetBlackList (p0);
        }

        /// <summary>
        /// Decoded, this is (V2TIMValueCallback)V: one object and a void result.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("getBlackList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetBlackList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void GetBlackList (IV2TIMValueCallback p0);

        /// <summary>
        /// Same PPL_V shape as getBlackList, but with a separate cached field, so building one
        /// delegate does not build the other.
        /// </summary>
        private static System.Delegate GetGetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_getFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        private static void n_GetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The body is identical to n_GetBlackList apart from the abstract member it calls.
            __this.GetFriendApplicationList (p0);
        }

        /// <summary>
        /// Decoded, this is (V2TIMValueCallback)V, the same as getBlackList and getFriendList.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("getFriendApplicationList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void GetFriendApplicationList (IV2TIMValueCallback p0);

        /// <summary>
        /// getFriendGroups takes a list plus a callback, so it reuses PPLL_V.
        /// </summary>
        private static System.Delegate GetGetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        private static void n_GetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // These are the group names to fetch, and what an empty list means is left to the
            // override.
            var p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.GetFriendGroups (p0, p1);
        }

        /// <summary>
        /// Decoded, this is (List, V2TIMValueCallback)V, the parameter list that getFriendsInfo
        /// also uses.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("getFriendGroups", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void GetFriendGroups (System.Collections.Generic.IList<string> p0, IV2TIMValueCallback p1);

        /// <summary>
        /// Another PPL_V method, in which the callback is the only argument.
        /// </summary>
        private static System.Delegate GetGetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_getFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        private static void n_GetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the subclass's GetFriendList with the wrapped callback and nothing else.
            __this.GetFriendList (p0);
        }

        [Android.Runtime.RegisterAttribute ("getFriendList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void GetFriendList (IV2TIMValueCallback p0);

        /// <summary>
        /// getFriendsInfo has the same list-and-callback layout as getFriendGroups.
        /// </summary>
        private static System.Delegate GetGetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_getFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_getFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_getFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        private static void n_GetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Converts the list and the callback exactly as n_GetFriendGroups does, then calls
            // GetFriendsInfo.
            __this.GetFriendsInfo (p0, p1);
        }

        /// <summary>
        /// Decoded, this is (List, V2TIMValueCallback)V: the list and then the callback, in the
        /// same slots as native_p0 and native_p1.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("getFriendsInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetFriendsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void GetFriendsInfo (System.Collections.Generic.IList<string> p0, IV2TIMValueCallback p1);

        /// <summary>
        /// refuseFriendApplication has no int, unlike acceptFriendApplication, so it uses PPLL_V
        /// instead of PPLIL_V. Changing either Java signature means changing the delegate type here
        /// as well.
        /// </summary>
        private static System.Delegate GetRefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
        {
            if (cb_refuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
                cb_refuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_));
            return cb_refuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
        }

        private static void n_RefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Uses the same peer lookup as n_AcceptFriendApplication, so accepting and refusing
            // one Java application object reach the same managed wrapper while it is still
            // registered.
            var p0 = Java.Lang.Object.GetObject<V2TIMFriendApplication> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMValueCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Here the callback is a value callback, while deleteFriendApplication uses the plain
            // V2TIMCallback.
            __this.RefuseFriendApplication (p0, p1);
        }

        /// <summary>
        /// Decoded, this is (V2TIMFriendApplication, V2TIMValueCallback)V, the accept signature
        /// without its int.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("refuseFriendApplication", "(Lcom/tencent/imsdk/v2/V2TIMFriendApplication;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetRefuseFriendApplication_Lcom_tencent_imsdk_v2_V2TIMFriendApplication_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
        public abstract void RefuseFriendApplication (V2TIMFriendApplication p0, IV2TIMValueCallback p1);

        /// <summary>
        /// Two strings and a callback are three object references, so renaming also uses PPLLL_V.
        /// The delegate type alone would accept the strings in either order, so only
        /// n_RenameFriendGroup keeps them straight.
        /// </summary>
        private static System.Delegate GetRenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
        {
            if (cb_renameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_renameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_RenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_renameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// Both strings are converted separately and keep their order: p0 then p1, matching the
        /// Java signature. Swapping them would swap the two names Java receives.
        /// </summary>
        private static void n_RenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1, System.IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Android.Runtime.JNIEnv.GetString (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<IV2TIMCallback> (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.RenameFriendGroup (p0, p1, p2);
        }

        /// <summary>
        /// Decoded, this is (String, String, V2TIMCallback)V, and both String entries map to
        /// managed string parameters.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("renameFriendGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetRenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public abstract void RenameFriendGroup (string p0, string p1, IV2TIMCallback p2);

        /// <summary>
        /// setFriendApplicationRead takes only a V2TIMCallback, so it uses PPL_V like the getters
        /// that take only a value callback.
        /// </summary>
        private static System.Delegate GetSetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
        {
            if (cb_setFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_setFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_setFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// Converts only the V2TIMCallback, since PPL_V has no other argument slot.
        /// </summary>
        private static void n_SetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<IV2TIMCallback> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetFriendApplicationRead (p0);
        }

        /// <summary>
        /// Decoded, this is (V2TIMCallback)V. It is the only one-argument method here whose
        /// callback is V2TIMCallback rather than V2TIMValueCallback.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("setFriendApplicationRead", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetFriendApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public abstract void SetFriendApplicationRead (IV2TIMCallback p0);

        /// <summary>
        /// setFriendInfo passes two objects, a V2TIMFriendInfo and a V2TIMCallback, so it uses
        /// PPLL_V.
        /// </summary>
        private static System.Delegate GetSetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
        {
            if (cb_setFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
                cb_setFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_));
            return cb_setFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
        }

        /// <summary>
        /// Wraps the V2TIMFriendInfo peer and the plain callback from the two object slots of
        /// PPLL_V.
        /// </summary>
        private static void n_SetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The info object is wrapped as the V2TIMFriendInfo class, which is the class type
            // named in the Java signature, not an interface.
            var p0 = Java.Lang.Object.GetObject<V2TIMFriendInfo> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<IV2TIMCallback> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The override gets the wrapped friend info and the plain callback in signature order.
            __this.SetFriendInfo (p0, p1);
        }

        /// <summary>
        /// Decoded, this is (V2TIMFriendInfo, V2TIMCallback)V.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("setFriendInfo", "(Lcom/tencent/imsdk/v2/V2TIMFriendInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetFriendInfo_Lcom_tencent_imsdk_v2_V2TIMFriendInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
        public abstract void SetFriendInfo (V2TIMFriendInfo p0, IV2TIMCallback p1);

        /// <summary>
        /// The last PPL_V method. Its single object is a listener class rather than a callback
        /// interface, and because there is no callback, the override has no channel here to report
        /// success or failure.
        /// </summary>
        private static System.Delegate GetSetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_Handler ()
        {
            if (cb_setFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_ == null)
                cb_setFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_));
            return cb_setFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_;
        }

        /// <summary>
        /// The listener is wrapped as the concrete V2TIMFriendshipListener class, not as an
        /// interface, matching the class type in the Java signature.
        /// </summary>
        private static void n_SetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<V2TIMFriendshipManager> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed wrapper is not stored here. The listener stays alive only through
            // whatever reference the Java side keeps after this call.
            var p0 = Java.Lang.Object.GetObject<V2TIMFriendshipListener> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetFriendListener (p0);
        }

        /// <summary>
        /// An override receives whatever listener Java passes, and that may be null. The binding
        /// does not check for it.
        /// </summary>
        [Android.Runtime.RegisterAttribute ("setFriendListener", "(Lcom/tencent/imsdk/v2/V2TIMFriendshipListener;)V", "GetSetFriendListener_Lcom_tencent_imsdk_v2_V2TIMFriendshipListener_Handler")]
        public abstract void SetFriendListener (V2TIMFriendshipListener p0);
    }
}
