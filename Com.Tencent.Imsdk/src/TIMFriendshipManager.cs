/*
 * Lets C# code use a Java friendship and profile manager object, and lets Java reach C# overrides
 * of its methods. A call from C# goes through one of the public virtual methods. That method turns
 * strings, lists, maps and callback objects into JNI arguments and invokes the Java method of the
 * same name through the shared _members table. It then deletes the local references it created. A
 * call from Java into a managed subclass that overrides one of those methods goes the other way:
 * the runtime reaches a static n_ method through the delegate that its Get…Handler builds and
 * caches on first use, and that n_ method calls the virtual method. Instances come from Instance.
 * Most methods return void and hand Java a callback object; only Instance, GetSelfProfile and the
 * four Query methods give back a value directly.
 */
using Android.Runtime;
using Com.Tencent.Imsdk;
using Com.Tencent.Imsdk.Friendship;
using Java.Interop;
using System;
namespace Com.Tencent.Imsdk
{
    /// <summary>
    /// Binds this type to the Java class named by its JNI path. DoNotGenerateAcw keeps the build
    /// from emitting a Java wrapper class for this type, because the named Java class already
    /// exists.
    /// </summary>
    [Register("com/tencent/imsdk/TIMFriendshipManager", DoNotGenerateAcw = true)]
    public class TIMFriendshipManager : Java.Lang.Object
    {
        /// <summary>
        /// The single member table for the whole class. It resolves the Java class and caches
        /// method IDs under the "name.signature" keys used by every invoke below. For example,
        /// "queryFriendList.()Ljava/util/List;" splits at the first dot into the method name
        /// queryFriendList and a signature with no parameters that returns a java.util.List. A key
        /// that matches no Java method fails when it is first looked up, not at compile time. The
        /// typeof argument is the declared type that later decides between virtual and non-virtual
        /// calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/imsdk/TIMFriendshipManager", typeof(TIMFriendshipManager));

        /// <summary>
        /// Raw JNI handle of the Java class. It comes from the same member table, so it names the
        /// same class that every invoke in this type resolves against.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the member table of this class, so that instance
        /// plumbing inherited from the base uses these cached IDs rather than a lookup of its own.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle of this binding to the base class. It is read from
        /// _members, so it cannot drift from JniPeerMembers or class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type that corresponds to the Java class. It is the same typeof value
        /// given to _members at construction.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// the new wrapper takes over that JNI reference or only borrows it. There is no public
        /// constructor, so C# code obtains an instance through Instance.
        /// </summary>
        protected TIMFriendshipManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cache for the addBlackList connector delegate. It stays null until the runtime first
        /// asks for the handler. Once set, the static field keeps the delegate reachable for as
        /// long as Java may call through it.
        /// </summary>
        static Delegate? cb_addBlackList;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by string in the Register attribute on AddBlackList. The runtime finds
        /// it by that name when a managed subclass overrides the method. Nothing in C# calls it,
        /// which is why warning 0169 is silenced around it, and renaming it without changing the
        /// attribute breaks the link.
        /// </summary>
        static Delegate GetAddBlackList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            // Built lazily with no lock, so two threads racing here may each create a delegate and
            // one of them overwrites the other. CreateDelegate wraps n_AddBlackList in the
            // runtime's exception handling, so a managed exception does not unwind through native
            // frames. In the cast name, PP stands for the JNI environment and the Java this, each
            // L for one object reference, and the V after the underscore for a void return.
            if (cb_addBlackList == null)
                cb_addBlackList = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddBlackList);
            return cb_addBlackList;
        }

        /// <summary>
        /// Entry point that Java reaches when addBlackList is invoked on an object whose managed
        /// type overrides AddBlackList. Every handle argument still belongs to the Java caller, so
        /// each conversion below uses DoNotTransfer and leaves the reference alone.
        /// </summary>
        static void n_AddBlackList(IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, IntPtr native_cb)
        {
            // Finds or creates the managed wrapper for the Java receiver. The trailing ! only
            // silences nullable warnings; it checks nothing at run time.
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Presents the incoming java.util.List as an IList<string> over the borrowed
            // reference, without taking ownership of it.
            var userIDList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java callback object as the callback interface, so the override receives a
            // managed type rather than a raw handle.
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch here lands in the subclass override, which is the reason this whole
            // path exists.
            __this.AddBlackList(userIDList, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the addFriend connector; the same lazy pattern applies to every cb_
        /// field in this class.
        /// </summary>
        static Delegate? cb_addFriend;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Register attribute on AddFriend; the runtime looks it up by name,
        /// never by a direct call.
        /// </summary>
        static Delegate GetAddFriend_Lcom_tencent_imsdk_friendship_TIMFriendRequest_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_addFriend == null)
                cb_addFriend = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddFriend);
            return cb_addFriend;
        }

        /// <summary>
        /// Java-to-managed path for addFriend, taking the request object and a value callback.
        /// </summary>
        static void n_AddFriend(IntPtr jnienv, IntPtr native__this, IntPtr native_timFriendRequest, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Unlike the receiver, the request is converted without !, because AddFriend declares
            // its request parameter nullable.
            var timFriendRequest = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Friendship.TIMFriendRequest>(native_timFriendRequest, JniHandleOwnership.DoNotTransfer);
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.AddFriend(timFriendRequest, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for addFriendsToFriendGroup, which has three arguments after the
        /// receiver.
        /// </summary>
        static Delegate? cb_addFriendsToFriendGroup;
#pragma warning disable 0169
        /// <summary>
        /// The cast in this connector uses PPLLL_V, one L for each of the group name, the list and
        /// the callback.
        /// </summary>
        static Delegate GetAddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_addFriendsToFriendGroup == null)
                cb_addFriendsToFriendGroup = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_AddFriendsToFriendGroup);
            return cb_addFriendsToFriendGroup;
        }

        /// <summary>
        /// Java-to-managed path for addFriendsToFriendGroup: a group name, a list of user IDs and a
        /// value callback.
        /// </summary>
        static void n_AddFriendsToFriendGroup(IntPtr jnienv, IntPtr native__this, IntPtr native_groupName, IntPtr native_userIDList, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetString reads the borrowed java.lang.String into a .NET string;
            // DoNotTransfer leaves the caller's reference alone.
            var groupName = global::Android.Runtime.JNIEnv.GetString(native_groupName, JniHandleOwnership.DoNotTransfer)!;
            var userIDList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            // Arguments reach the override in the same order as in the Java signature: group name,
            // user list, callback.
            __this.AddFriendsToFriendGroup(groupName, userIDList, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the checkFriends connector.
        /// </summary>
        static Delegate? cb_checkFriends;
#pragma warning disable 0169
        static Delegate GetCheckFriends_Lcom_tencent_imsdk_friendship_TIMFriendCheckInfo_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_checkFriends == null)
                cb_checkFriends = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_CheckFriends);
            return cb_checkFriends;
        }

        /// <summary>
        /// Java-to-managed path for checkFriends, which takes a check-info object and a value
        /// callback.
        /// </summary>
        static void n_CheckFriends(IntPtr jnienv, IntPtr native__this, IntPtr native_checkInfo, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Left nullable to match the nullable checkInfo parameter of CheckFriends.
            var checkInfo = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Friendship.TIMFriendCheckInfo>(native_checkInfo, JniHandleOwnership.DoNotTransfer);
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckFriends(checkInfo, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for createFriendGroup, whose two list arguments are marshalled
        /// separately.
        /// </summary>
        static Delegate? cb_createFriendGroup;
#pragma warning disable 0169
        static Delegate GetCreateFriendGroup_Ljava_util_List_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_createFriendGroup == null)
                cb_createFriendGroup = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_CreateFriendGroup);
            return cb_createFriendGroup;
        }

        /// <summary>
        /// Java-to-managed path for createFriendGroup. Both lists are wrapped over borrowed
        /// references, and groupNames comes first as it does in the Java signature.
        /// </summary>
        static void n_CreateFriendGroup(IntPtr jnienv, IntPtr native__this, IntPtr native_groupNames, IntPtr native_identifiers, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var groupNames = global::Android.Runtime.JavaList<string>.FromJniHandle(native_groupNames, JniHandleOwnership.DoNotTransfer)!;
            var identifiers = global::Android.Runtime.JavaList<string>.FromJniHandle(native_identifiers, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.CreateFriendGroup(groupNames, identifiers, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the deleteBlackList connector.
        /// </summary>
        static Delegate? cb_deleteBlackList;
#pragma warning disable 0169
        static Delegate GetDeleteBlackList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_deleteBlackList == null)
                cb_deleteBlackList = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_DeleteBlackList);
            return cb_deleteBlackList;
        }

        /// <summary>
        /// Mirrors n_AddBlackList: a list of user IDs and a value callback, passed straight to the
        /// override.
        /// </summary>
        static void n_DeleteBlackList(IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var userIDList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.DeleteBlackList(userIDList, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for deleteFriendGroup. That Java method takes the plain callback type
        /// rather than the value callback.
        /// </summary>
        static Delegate? cb_deleteFriendGroup;
#pragma warning disable 0169
        static Delegate GetDeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_Handler()
        {
            if (cb_deleteFriendGroup == null)
                cb_deleteFriendGroup = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_DeleteFriendGroup);
            return cb_deleteFriendGroup;
        }

        /// <summary>
        /// Java-to-managed path for deleteFriendGroup.
        /// </summary>
        static void n_DeleteFriendGroup(IntPtr jnienv, IntPtr native__this, IntPtr native_groupNames, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var groupNames = global::Android.Runtime.JavaList<string>.FromJniHandle(native_groupNames, JniHandleOwnership.DoNotTransfer)!;
            // Wrapped as ITIMCallBack, not ITIMValueCallBack, to match the Java signature, which
            // declares TIMCallBack.
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.DeleteFriendGroup(groupNames, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for deleteFriends, whose signature mixes an object, an int and an object.
        /// </summary>
        static Delegate? cb_deleteFriends;
#pragma warning disable 0169
        static Delegate GetDeleteFriends_Ljava_util_List_ILcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            // The cast uses PPLIL_V because the int parameter sits between the list and the
            // callback.
            if (cb_deleteFriends == null)
                cb_deleteFriends = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V)n_DeleteFriends);
            return cb_deleteFriends;
        }

        /// <summary>
        /// Java-to-managed path for deleteFriends. delFriendType arrives as a plain int and needs
        /// no conversion.
        /// </summary>
        static void n_DeleteFriends(IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, int delFriendType, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var userIDList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.DeleteFriends(userIDList, delFriendType, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for deleteFriendsFromFriendGroup.
        /// </summary>
        static Delegate? cb_deleteFriendsFromFriendGroup;
#pragma warning disable 0169
        static Delegate GetDeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_deleteFriendsFromFriendGroup == null)
                cb_deleteFriendsFromFriendGroup = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_DeleteFriendsFromFriendGroup);
            return cb_deleteFriendsFromFriendGroup;
        }

        /// <summary>
        /// Java-to-managed path for deleteFriendsFromFriendGroup. Its argument shapes match
        /// n_AddFriendsToFriendGroup: a string, a list and a value callback.
        /// </summary>
        static void n_DeleteFriendsFromFriendGroup(IntPtr jnienv, IntPtr native__this, IntPtr native_groupName, IntPtr native_userIDList, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var groupName = global::Android.Runtime.JNIEnv.GetString(native_groupName, JniHandleOwnership.DoNotTransfer)!;
            var userIDList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.DeleteFriendsFromFriendGroup(groupName, userIDList, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for deletePendency, the one method here whose int comes first.
        /// </summary>
        static Delegate? cb_deletePendency;
#pragma warning disable 0169
        static Delegate GetDeletePendency_ILjava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_deletePendency == null)
                cb_deletePendency = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILL_V)n_DeletePendency);
            return cb_deletePendency;
        }

        /// <summary>
        /// Java-to-managed path for deletePendency. The int is used as received, and the list and
        /// callback are wrapped over borrowed references.
        /// </summary>
        static void n_DeletePendency(IntPtr jnienv, IntPtr native__this, int pendencyType, IntPtr native_userIDList, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var userIDList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.DeletePendency(pendencyType, userIDList, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for doResponse.
        /// </summary>
        static Delegate? cb_doResponse;
#pragma warning disable 0169
        static Delegate GetDoResponse_Lcom_tencent_imsdk_friendship_TIMFriendResponse_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_doResponse == null)
                cb_doResponse = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_DoResponse);
            return cb_doResponse;
        }

        /// <summary>
        /// Java-to-managed path for doResponse. The response object is converted without !,
        /// matching its nullable parameter.
        /// </summary>
        static void n_DoResponse(IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var response = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Friendship.TIMFriendResponse>(native_response, JniHandleOwnership.DoNotTransfer);
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.DoResponse(response, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for getBlackList, which takes only a callback.
        /// </summary>
        static Delegate? cb_getBlackList;
#pragma warning disable 0169
        static Delegate GetGetBlackList_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            // PPL_V: apart from the receiver there is a single object reference, the callback.
            if (cb_getBlackList == null)
                cb_getBlackList = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_GetBlackList);
            return cb_getBlackList;
        }

        /// <summary>
        /// Java-to-managed path for getBlackList. Only the receiver and the callback need wrapping.
        /// </summary>
        static void n_GetBlackList(IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.GetBlackList(cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// This cache's name carries the Java signature as a suffix, keeping it distinct from any
        /// other connector for a Java method of the same name.
        /// </summary>
        static Delegate? cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
        static Delegate GetGetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
                cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_GetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
            return cb_getFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for getFriendGroups, which takes a list of group names and a value
        /// callback.
        /// </summary>
        static void n_GetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupNames, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var groupNames = global::Android.Runtime.JavaList<string>.FromJniHandle(native_groupNames, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.GetFriendGroups(groupNames, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// getFriendList has two Java overloads, so each connector's cache, getter and handler
        /// carry the signature in their names; this set is for the callback-only overload.
        /// </summary>
        static Delegate? cb_getFriendList_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
        static Delegate GetGetFriendList_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_getFriendList_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
                cb_getFriendList_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_GetFriendList_Lcom_tencent_imsdk_TIMValueCallBack_);
            return cb_getFriendList_Lcom_tencent_imsdk_TIMValueCallBack_;
        }

        /// <summary>
        /// Handles getFriendList(TIMValueCallBack) and routes it to the one-argument GetFriendList
        /// overload.
        /// </summary>
        static void n_GetFriendList_Lcom_tencent_imsdk_TIMValueCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.GetFriendList(cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the second getFriendList overload, the one that also takes a list of user IDs.
        /// </summary>
        static Delegate? cb_getFriendList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
        static Delegate GetGetFriendList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_getFriendList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
                cb_getFriendList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_GetFriendList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
            return cb_getFriendList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
        }

        /// <summary>
        /// Handles getFriendList(List, TIMValueCallBack). C# overload resolution on the two
        /// arguments picks the two-parameter GetFriendList.
        /// </summary>
        static void n_GetFriendList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, IntPtr native_callBack)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var userIDList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_userIDList, JniHandleOwnership.DoNotTransfer)!;
            var callBack = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_callBack, JniHandleOwnership.DoNotTransfer)!;
            __this.GetFriendList(userIDList, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for getPendencyList.
        /// </summary>
        static Delegate? cb_getPendencyList;
#pragma warning disable 0169
        static Delegate GetGetPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            if (cb_getPendencyList == null)
                cb_getPendencyList = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_GetPendencyList);
            return cb_getPendencyList;
        }

        /// <summary>
        /// Java-to-managed path for getPendencyList. The request object is wrapped as nullable,
        /// matching the managed parameter.
        /// </summary>
        static void n_GetPendencyList(IntPtr jnienv, IntPtr native__this, IntPtr native_timFriendPendencyRequest, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var timFriendPendencyRequest = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest>(native_timFriendPendencyRequest, JniHandleOwnership.DoNotTransfer);
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.GetPendencyList(timFriendPendencyRequest, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for getSelfProfile, the only callback method here that also returns a
        /// value.
        /// </summary>
        static Delegate? cb_getSelfProfile;
#pragma warning disable 0169
        static Delegate GetGetSelfProfile_Lcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            // PPL_I: one object argument and an int return, so the wrapped handler must return
            // int.
            if (cb_getSelfProfile == null)
                cb_getSelfProfile = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_GetSelfProfile);
            return cb_getSelfProfile;
        }

        /// <summary>
        /// The int produced by the override is handed straight back to the Java caller as the JNI
        /// return value.
        /// </summary>
        static int n_GetSelfProfile(IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.GetSelfProfile(cb);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for getUsersProfile, which carries a boolean between the list and the
        /// callback.
        /// </summary>
        static Delegate? cb_getUsersProfile;
#pragma warning disable 0169
        static Delegate GetGetUsersProfile_Ljava_util_List_ZLcom_tencent_imsdk_TIMValueCallBack_Handler()
        {
            // Z in PPLZL_V marks the boolean parameter, following JNI's letter for boolean.
            if (cb_getUsersProfile == null)
                cb_getUsersProfile = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZL_V)n_GetUsersProfile);
            return cb_getUsersProfile;
        }

        /// <summary>
        /// Java-to-managed path for getUsersProfile. forceUpdate arrives already marshalled as a
        /// bool.
        /// </summary>
        static void n_GetUsersProfile(IntPtr jnienv, IntPtr native__this, IntPtr native_identifiers, bool forceUpdate, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var identifiers = global::Android.Runtime.JavaList<string>.FromJniHandle(native_identifiers, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.GetUsersProfile(identifiers, forceUpdate, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for init, which takes no arguments.
        /// </summary>
        static Delegate? cb_init;
#pragma warning disable 0169
        static Delegate GetInitHandler()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Init);
            return cb_init;
        }

        /// <summary>
        /// Only the environment and receiver are passed; init has no parameters and returns
        /// nothing.
        /// </summary>
        static void n_Init(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Init();
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for modifyFriend, which takes a string, a HashMap and a plain callback.
        /// </summary>
        static Delegate? cb_modifyFriend;
#pragma warning disable 0169
        static Delegate GetModifyFriend_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_TIMCallBack_Handler()
        {
            if (cb_modifyFriend == null)
                cb_modifyFriend = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_ModifyFriend);
            return cb_modifyFriend;
        }

        /// <summary>
        /// Java-to-managed path for modifyFriend.
        /// </summary>
        static void n_ModifyFriend(IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, IntPtr native_profileMap, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var identifier = global::Android.Runtime.JNIEnv.GetString(native_identifier, JniHandleOwnership.DoNotTransfer)!;
            // The HashMap is presented as IDictionary<string, Java.Lang.Object> over the borrowed
            // reference, so each map value stays a Java object.
            var profileMap = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_profileMap, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.ModifyFriend(identifier, profileMap, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for modifySelfProfile.
        /// </summary>
        static Delegate? cb_modifySelfProfile;
#pragma warning disable 0169
        static Delegate GetModifySelfProfile_Ljava_util_HashMap_Lcom_tencent_imsdk_TIMCallBack_Handler()
        {
            if (cb_modifySelfProfile == null)
                cb_modifySelfProfile = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_ModifySelfProfile);
            return cb_modifySelfProfile;
        }

        /// <summary>
        /// Java-to-managed path for modifySelfProfile, passing the profile map and a plain
        /// callback.
        /// </summary>
        static void n_ModifySelfProfile(IntPtr jnienv, IntPtr native__this, IntPtr native_profileMap, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var profileMap = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_profileMap, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.ModifySelfProfile(profileMap, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for pendencyReport, whose first argument is a Java long.
        /// </summary>
        static Delegate? cb_pendencyReport;
#pragma warning disable 0169
        static Delegate GetPendencyReport_JLcom_tencent_imsdk_TIMCallBack_Handler()
        {
            // J in PPJL_V is JNI's letter for long; it maps to the C# long timestamp parameter.
            if (cb_pendencyReport == null)
                cb_pendencyReport = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_PendencyReport);
            return cb_pendencyReport;
        }

        /// <summary>
        /// Java-to-managed path for pendencyReport. The 64-bit timestamp is passed through
        /// unchanged.
        /// </summary>
        static void n_PendencyReport(IntPtr jnienv, IntPtr native__this, long timestamp, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.PendencyReport(timestamp, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for queryFriend, the first of the handlers that return an object to Java.
        /// </summary>
        static Delegate? cb_queryFriend;
#pragma warning disable 0169
        static Delegate GetQueryFriend_Ljava_lang_String_Handler()
        {
            // PPL_L: one string argument in, one object reference out.
            if (cb_queryFriend == null)
                cb_queryFriend = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_QueryFriend);
            return cb_queryFriend;
        }

        /// <summary>
        /// Java-to-managed path for queryFriend. It returns an IntPtr because Java expects a JNI
        /// reference back.
        /// </summary>
        static IntPtr n_QueryFriend(IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var identifier = global::Android.Runtime.JNIEnv.GetString(native_identifier, JniHandleOwnership.DoNotTransfer)!;
            // The managed result is turned into a new local reference for Java to receive as the
            // return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.QueryFriend(identifier));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for queryFriendList.
        /// </summary>
        static Delegate? cb_queryFriendList;
#pragma warning disable 0169
        static Delegate GetQueryFriendListHandler()
        {
            if (cb_queryFriendList == null)
                cb_queryFriendList = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_QueryFriendList);
            return cb_queryFriendList;
        }

        /// <summary>
        /// Java-to-managed path for queryFriendList, taking only the receiver.
        /// </summary>
        static IntPtr n_QueryFriendList(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed IList<TIMFriend> returned by the override is converted into a Java list
            // reference before going back across JNI.
            IntPtr __ret = global::Android.Runtime.JavaList<Com.Tencent.Imsdk.Friendship.TIMFriend>.ToLocalJniHandle(__this.QueryFriendList());
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for querySelfProfile.
        /// </summary>
        static Delegate? cb_querySelfProfile;
#pragma warning disable 0169
        static Delegate GetQuerySelfProfileHandler()
        {
            if (cb_querySelfProfile == null)
                cb_querySelfProfile = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_QuerySelfProfile);
            return cb_querySelfProfile;
        }

        /// <summary>
        /// Java-to-managed path for querySelfProfile. Its result is handed back as a local
        /// reference, as in n_QueryFriend.
        /// </summary>
        static IntPtr n_QuerySelfProfile(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.QuerySelfProfile());
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the queryUserProfile connector, named with its signature suffix.
        /// </summary>
        static Delegate? cb_queryUserProfile_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetQueryUserProfile_Ljava_lang_String_Handler()
        {
            if (cb_queryUserProfile_Ljava_lang_String_ == null)
                cb_queryUserProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_QueryUserProfile_Ljava_lang_String_);
            return cb_queryUserProfile_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for queryUserProfile. A string comes in and a profile reference
        /// goes out.
        /// </summary>
        static IntPtr n_QueryUserProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var identifier = global::Android.Runtime.JNIEnv.GetString(native_identifier, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.QueryUserProfile(identifier));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for renameFriendGroup, which takes two strings and a plain callback.
        /// </summary>
        static Delegate? cb_renameFriendGroup;
#pragma warning disable 0169
        static Delegate GetRenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler()
        {
            if (cb_renameFriendGroup == null)
                cb_renameFriendGroup = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_RenameFriendGroup);
            return cb_renameFriendGroup;
        }

        /// <summary>
        /// Java-to-managed path for renameFriendGroup. Both names are read into .NET strings before
        /// the override runs.
        /// </summary>
        static void n_RenameFriendGroup(IntPtr jnienv, IntPtr native__this, IntPtr native_oldName, IntPtr native_newName, IntPtr native_cb)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var oldName = global::Android.Runtime.JNIEnv.GetString(native_oldName, JniHandleOwnership.DoNotTransfer)!;
            var newName = global::Android.Runtime.JNIEnv.GetString(native_newName, JniHandleOwnership.DoNotTransfer)!;
            var cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMCallBack>(native_cb, JniHandleOwnership.DoNotTransfer)!;
            __this.RenameFriendGroup(oldName, newName, cb);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the Java static getInstance on every access of the property; nothing is cached on
        /// the C# side.
        /// </summary>
        public static unsafe TIMFriendshipManager Instance
        {
            // The empty third Register argument means no connector, because a static method cannot
            // be overridden from a managed subclass.
            [Register("getInstance", "()Lcom/tencent/imsdk/TIMFriendshipManager;", "")]
            get {
                try {
                    // The static call needs no receiver, so the argument pointer is null.
                    // TransferLocalRef lets the wrapper take over the returned local reference.
                    // The ! only asserts non-null.
                    return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMFriendshipManager>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/tencent/imsdk/TIMFriendshipManager;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }

        /// <summary>
        /// Each Register attribute ties the method to the Java name, its JNI signature and the
        /// connector name. All three must stay consistent with the cb_ field and the n_ handler
        /// above.
        /// </summary>
        [Register("addBlackList", "(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetAddBlackList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void AddBlackList(global::System.Collections.Generic.IList<string>? userIDList, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            // The list is converted before the try, so if the conversion throws, there is no local
            // reference for the finally block to delete.
            IntPtr native_userIDList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(userIDList);
            try {
                // One stack slot for each Java parameter, filled in signature order. The memory is
                // released when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_userIDList);
                // A null callback becomes a Java null. A non-null one must be a Java.Lang.Object,
                // otherwise this explicit cast throws InvalidCastException before Java is called.
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                // The invoke calls Java virtually when this object's type is exactly
                // TIMFriendshipManager and non-virtually for a subclass. That way an override that
                // calls base.AddBlackList reaches Java instead of looping back into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod("addBlackList.(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                // Deleted in finally so the reference is released even when the Java call throws.
                // Local references on a managed thread otherwise pile up until their frame ends.
                JNIEnv.DeleteLocalRef(native_userIDList);
                // Keeps the list and callback reachable until the Java call has returned, so no
                // collection can release their Java peers while Java is still using them.
                GC.KeepAlive(userIDList);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds AddFriend to Java addFriend; its handler is n_AddFriend.
        /// </summary>
        [Register("addFriend", "(Lcom/tencent/imsdk/friendship/TIMFriendRequest;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetAddFriend_Lcom_tencent_imsdk_friendship_TIMFriendRequest_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void AddFriend(global::Com.Tencent.Imsdk.Friendship.TIMFriendRequest? timFriendRequest, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            // Both arguments are existing Java objects, so there is nothing to convert before the
            // call and no local reference to delete afterwards.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The request handle is passed as is; a null request reaches Java as null.
                __args[0] = new JniArgumentValue((timFriendRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timFriendRequest).Handle);
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addFriend.(Lcom/tencent/imsdk/friendship/TIMFriendRequest;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                // Only KeepAlive is needed in finally, since this method created no JNI references
                // of its own.
                GC.KeepAlive(timFriendRequest);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds AddFriendsToFriendGroup to Java addFriendsToFriendGroup.
        /// </summary>
        [Register("addFriendsToFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetAddFriendsToFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void AddFriendsToFriendGroup(string? groupName, global::System.Collections.Generic.IList<string>? userIDList, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            // Creates a Java string from groupName. It is one of the two local references this
            // method must delete.
            IntPtr native_groupName = JNIEnv.NewString(groupName);
            IntPtr native_userIDList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(userIDList);
            try {
                // Three slots, in the order group name, user list, callback, matching the
                // signature string on the invoke.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_groupName);
                __args[1] = new JniArgumentValue(native_userIDList);
                __args[2] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addFriendsToFriendGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                // Both local references made before the try are deleted here, whatever the outcome
                // of the call.
                JNIEnv.DeleteLocalRef(native_groupName);
                JNIEnv.DeleteLocalRef(native_userIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds CheckFriends to Java checkFriends.
        /// </summary>
        [Register("checkFriends", "(Lcom/tencent/imsdk/friendship/TIMFriendCheckInfo;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetCheckFriends_Lcom_tencent_imsdk_friendship_TIMFriendCheckInfo_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void CheckFriends(global::Com.Tencent.Imsdk.Friendship.TIMFriendCheckInfo? checkInfo, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Same null-to-zero handling as the callback: a null checkInfo reaches Java as
                // null.
                __args[0] = new JniArgumentValue((checkInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkInfo).Handle);
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("checkFriends.(Lcom/tencent/imsdk/friendship/TIMFriendCheckInfo;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                GC.KeepAlive(checkInfo);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds CreateFriendGroup to Java createFriendGroup, which takes two lists and a callback.
        /// </summary>
        [Register("createFriendGroup", "(Ljava/util/List;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetCreateFriendGroup_Ljava_util_List_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void CreateFriendGroup(global::System.Collections.Generic.IList<string>? groupNames, global::System.Collections.Generic.IList<string>? identifiers, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            // Each list becomes its own Java list reference; groupNames fills slot 0 and
            // identifiers fills slot 1.
            IntPtr native_groupNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(groupNames);
            IntPtr native_identifiers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(identifiers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_groupNames);
                __args[1] = new JniArgumentValue(native_identifiers);
                __args[2] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("createFriendGroup.(Ljava/util/List;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                // Both list references are deleted even if the second conversion or the call
                // throws after the try has been entered.
                JNIEnv.DeleteLocalRef(native_groupNames);
                JNIEnv.DeleteLocalRef(native_identifiers);
                GC.KeepAlive(groupNames);
                GC.KeepAlive(identifiers);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds DeleteBlackList to Java deleteBlackList. It mirrors AddBlackList step for step.
        /// </summary>
        [Register("deleteBlackList", "(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetDeleteBlackList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void DeleteBlackList(global::System.Collections.Generic.IList<string>? userIDList, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            IntPtr native_userIDList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(userIDList);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_userIDList);
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteBlackList.(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_userIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds DeleteFriendGroup to Java deleteFriendGroup, which takes the plain callback type.
        /// </summary>
        [Register("deleteFriendGroup", "(Ljava/util/List;Lcom/tencent/imsdk/TIMCallBack;)V", "GetDeleteFriendGroup_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_Handler")]
        public virtual unsafe void DeleteFriendGroup(global::System.Collections.Generic.IList<string>? groupNames, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
        {
            IntPtr native_groupNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(groupNames);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_groupNames);
                // A non-null ITIMCallBack must also be a Java.Lang.Object for this cast to
                // succeed.
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteFriendGroup.(Ljava/util/List;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_groupNames);
                GC.KeepAlive(groupNames);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds DeleteFriends to Java deleteFriends; the int sits in the middle of the signature.
        /// </summary>
        [Register("deleteFriends", "(Ljava/util/List;ILcom/tencent/imsdk/TIMValueCallBack;)V", "GetDeleteFriends_Ljava_util_List_ILcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void DeleteFriends(global::System.Collections.Generic.IList<string>? userIDList, int delFriendType, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            IntPtr native_userIDList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(userIDList);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_userIDList);
                // The int is stored directly in slot 1; primitives need no JNI reference and
                // nothing to release.
                __args[1] = new JniArgumentValue(delFriendType);
                __args[2] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteFriends.(Ljava/util/List;ILcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_userIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds DeleteFriendsFromFriendGroup to Java deleteFriendsFromFriendGroup.
        /// </summary>
        [Register("deleteFriendsFromFriendGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetDeleteFriendsFromFriendGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void DeleteFriendsFromFriendGroup(string? groupName, global::System.Collections.Generic.IList<string>? userIDList, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            // Same conversions as AddFriendsToFriendGroup: a Java string and a Java list, both
            // deleted in finally.
            IntPtr native_groupName = JNIEnv.NewString(groupName);
            IntPtr native_userIDList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(userIDList);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_groupName);
                __args[1] = new JniArgumentValue(native_userIDList);
                __args[2] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteFriendsFromFriendGroup.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_groupName);
                JNIEnv.DeleteLocalRef(native_userIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds DeletePendency to Java deletePendency, whose int parameter comes first.
        /// </summary>
        [Register("deletePendency", "(ILjava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetDeletePendency_ILjava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void DeletePendency(int pendencyType, global::System.Collections.Generic.IList<string>? userIDList, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            IntPtr native_userIDList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(userIDList);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // pendencyType takes slot 0 because "(ILjava/util/List;…)V" lists the int first.
                // Swapping slots would pass the wrong types to Java.
                __args[0] = new JniArgumentValue(pendencyType);
                __args[1] = new JniArgumentValue(native_userIDList);
                __args[2] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("deletePendency.(ILjava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_userIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds DoResponse to Java doResponse.
        /// </summary>
        [Register("doResponse", "(Lcom/tencent/imsdk/friendship/TIMFriendResponse;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetDoResponse_Lcom_tencent_imsdk_friendship_TIMFriendResponse_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void DoResponse(global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse? response, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The response handle is passed as is, or zero for null.
                __args[0] = new JniArgumentValue((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("doResponse.(Lcom/tencent/imsdk/friendship/TIMFriendResponse;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                GC.KeepAlive(response);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds GetBlackList to Java getBlackList, which takes only a callback.
        /// </summary>
        [Register("getBlackList", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetBlackList_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void GetBlackList(global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            try {
                // One slot, for the callback, since the Java method has no other parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getBlackList.(Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds GetFriendGroups to Java getFriendGroups.
        /// </summary>
        [Register("getFriendGroups", "(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetFriendGroups_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void GetFriendGroups(global::System.Collections.Generic.IList<string>? groupNames, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            // The group names are converted to a Java list; its reference is deleted in finally.
            IntPtr native_groupNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(groupNames);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_groupNames);
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getFriendGroups.(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_groupNames);
                GC.KeepAlive(groupNames);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Callback-only overload of getFriendList; Java tells it apart from the next method by
        /// signature alone.
        /// </summary>
        [Register("getFriendList", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetFriendList_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void GetFriendList(global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getFriendList.(Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// List-plus-callback overload of getFriendList. Its Register key differs only in the
        /// signature part.
        /// </summary>
        [Register("getFriendList", "(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetFriendList_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void GetFriendList(global::System.Collections.Generic.IList<string>? userIDList, global::Com.Tencent.Imsdk.ITIMValueCallBack? callBack)
        {
            IntPtr native_userIDList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(userIDList);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_userIDList);
                // The parameter is named callBack here, but it is marshalled exactly like cb in
                // the other methods.
                __args[1] = new JniArgumentValue((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getFriendList.(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_userIDList);
                GC.KeepAlive(userIDList);
                GC.KeepAlive(callBack);
            }
        }

        [Register("getPendencyList", "(Lcom/tencent/imsdk/friendship/TIMFriendPendencyRequest;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetPendencyList_Lcom_tencent_imsdk_friendship_TIMFriendPendencyRequest_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void GetPendencyList(global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest? timFriendPendencyRequest, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((timFriendPendencyRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timFriendPendencyRequest).Handle);
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getPendencyList.(Lcom/tencent/imsdk/friendship/TIMFriendPendencyRequest;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                GC.KeepAlive(timFriendPendencyRequest);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds GetSelfProfile to Java getSelfProfile, which returns an int as well as taking a
        /// callback.
        /// </summary>
        [Register("getSelfProfile", "(Lcom/tencent/imsdk/TIMValueCallBack;)I", "GetGetSelfProfile_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe int GetSelfProfile(global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                // InvokeVirtualInt32Method returns the Java int directly. The finally block still
                // runs after the value has been computed.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSelfProfile.(Lcom/tencent/imsdk/TIMValueCallBack;)I", this, __args);
            } finally {
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds GetUsersProfile to Java getUsersProfile, whose signature contains a boolean (Z).
        /// </summary>
        [Register("getUsersProfile", "(Ljava/util/List;ZLcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetUsersProfile_Ljava_util_List_ZLcom_tencent_imsdk_TIMValueCallBack_Handler")]
        public virtual unsafe void GetUsersProfile(global::System.Collections.Generic.IList<string>? identifiers, bool forceUpdate, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
        {
            IntPtr native_identifiers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(identifiers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_identifiers);
                // forceUpdate is stored as a JNI boolean in slot 1, between the list and the
                // callback.
                __args[1] = new JniArgumentValue(forceUpdate);
                __args[2] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getUsersProfile.(Ljava/util/List;ZLcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_identifiers);
                GC.KeepAlive(identifiers);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds Init to Java init; GetInitHandler is its connector.
        /// </summary>
        [Register("init", "()V", "GetInitHandler")]
        public virtual unsafe void Init()
        {
            // The null argument pointer matches "init.()V", which has no parameters; with nothing
            // allocated there is no try/finally.
            _members.InstanceMethods.InvokeVirtualVoidMethod("init.()V", this, null);
        }

        /// <summary>
        /// Binds ModifyFriend to Java modifyFriend. The Java parameter type is HashMap, not Map.
        /// </summary>
        [Register("modifyFriend", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyFriend_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_TIMCallBack_Handler")]
        public virtual unsafe void ModifyFriend(string? identifier, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profileMap, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
        {
            IntPtr native_identifier = JNIEnv.NewString(identifier);
            // Converts the dictionary into a Java HashMap reference. Its values are already Java
            // objects, so only the string keys need converting.
            IntPtr native_profileMap = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(profileMap);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_identifier);
                __args[1] = new JniArgumentValue(native_profileMap);
                __args[2] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("modifyFriend.(Ljava/lang/String;Ljava/util/HashMap;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
            } finally {
                // Both the string and the map references are released here.
                JNIEnv.DeleteLocalRef(native_identifier);
                JNIEnv.DeleteLocalRef(native_profileMap);
                GC.KeepAlive(profileMap);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds ModifySelfProfile to Java modifySelfProfile.
        /// </summary>
        [Register("modifySelfProfile", "(Ljava/util/HashMap;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifySelfProfile_Ljava_util_HashMap_Lcom_tencent_imsdk_TIMCallBack_Handler")]
        public virtual unsafe void ModifySelfProfile(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profileMap, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
        {
            // The same dictionary-to-HashMap conversion as in ModifyFriend, released in finally.
            IntPtr native_profileMap = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(profileMap);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_profileMap);
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("modifySelfProfile.(Ljava/util/HashMap;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_profileMap);
                GC.KeepAlive(profileMap);
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds PendencyReport to Java pendencyReport, whose first parameter is a long.
        /// </summary>
        [Register("pendencyReport", "(JLcom/tencent/imsdk/TIMCallBack;)V", "GetPendencyReport_JLcom_tencent_imsdk_TIMCallBack_Handler")]
        public virtual unsafe void PendencyReport(long timestamp, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The long timestamp goes into slot 0 as a 64-bit JNI value, matching J in the
                // signature.
                __args[0] = new JniArgumentValue(timestamp);
                __args[1] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("pendencyReport.(JLcom/tencent/imsdk/TIMCallBack;)V", this, __args);
            } finally {
                GC.KeepAlive(cb);
            }
        }

        /// <summary>
        /// Binds QueryFriend to Java queryFriend, which returns a friend object synchronously.
        /// </summary>
        [Register("queryFriend", "(Ljava/lang/String;)Lcom/tencent/imsdk/friendship/TIMFriend;", "GetQueryFriend_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Tencent.Imsdk.Friendship.TIMFriend? QueryFriend(string? identifier)
        {
            IntPtr native_identifier = JNIEnv.NewString(identifier);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_identifier);
                // The invoke returns a JNI object reference. Its Handle is zero when Java returned
                // null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("queryFriend.(Ljava/lang/String;)Lcom/tencent/imsdk/friendship/TIMFriend;", this, __args);
                // TransferLocalRef makes the wrapper the owner of the returned local reference, so
                // this method does not delete it.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriend>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the argument string created by this method is deleted; the returned
                // reference now belongs to the wrapper.
                JNIEnv.DeleteLocalRef(native_identifier);
            }
        }

        /// <summary>
        /// Binds QueryFriendList to Java queryFriendList, which takes no arguments.
        /// </summary>
        [Register("queryFriendList", "()Ljava/util/List;", "GetQueryFriendListHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Friendship.TIMFriend>? QueryFriendList()
        {
            // The returned Java list is wrapped as IList<TIMFriend>, and the wrapper takes
            // ownership of the local reference.
            return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Friendship.TIMFriend>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("queryFriendList.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Binds QuerySelfProfile to Java querySelfProfile.
        /// </summary>
        [Register("querySelfProfile", "()Lcom/tencent/imsdk/TIMUserProfile;", "GetQuerySelfProfileHandler")]
        public virtual unsafe global::Com.Tencent.Imsdk.TIMUserProfile? QuerySelfProfile()
        {
            // With no arguments there is nothing to release, so the call and the wrapping fit in
            // one expression.
            return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile>(_members.InstanceMethods.InvokeVirtualObjectMethod("querySelfProfile.()Lcom/tencent/imsdk/TIMUserProfile;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Binds QueryUserProfile to Java queryUserProfile, which returns a profile for one
        /// identifier.
        /// </summary>
        [Register("queryUserProfile", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMUserProfile;", "GetQueryUserProfile_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Tencent.Imsdk.TIMUserProfile? QueryUserProfile(string? identifier)
        {
            IntPtr native_identifier = JNIEnv.NewString(identifier);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_identifier);
                // The returned profile reference is passed on to GetObject below, which takes
                // ownership of it.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("queryUserProfile.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMUserProfile;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_identifier);
            }
        }

        /// <summary>
        /// Binds RenameFriendGroup to Java renameFriendGroup.
        /// </summary>
        [Register("renameFriendGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetRenameFriendGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
        public virtual unsafe void RenameFriendGroup(string? oldName, string? newName, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
        {
            // oldName and newName become two separate Java strings. Slot 0 holds the old name and
            // slot 1 the new name, matching the signature order.
            IntPtr native_oldName = JNIEnv.NewString(oldName);
            IntPtr native_newName = JNIEnv.NewString(newName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_oldName);
                __args[1] = new JniArgumentValue(native_newName);
                __args[2] = new JniArgumentValue((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("renameFriendGroup.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
            } finally {
                // Each string reference is deleted here, after the Java call has returned or
                // thrown.
                JNIEnv.DeleteLocalRef(native_oldName);
                JNIEnv.DeleteLocalRef(native_newName);
                GC.KeepAlive(cb);
            }
        }
    }
}
