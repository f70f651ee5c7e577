/*
 * Exposes a Java group-management class and its three nested parameter classes to .NET. Each
 * public member packs its arguments into JNI values and calls the matching Java method through a
 * per-class JniPeerMembers table, keyed by method name and signature. It then unwraps the result
 * into managed objects. Managed calls go out through the Invoke* helpers, and each member's static
 * n_ method is the way back in, so Java can dispatch to a managed subclass that overrides the
 * virtual member. The manager is reached through the static Instance property: QueryGroupInfo
 * returns its result directly, while the other operations return nothing and report through a
 * callback object. The parameter classes are built by a constructor that creates the Java object,
 * adjusted through chained setters, and then passed to DeleteGroupMember, ModifyGroupInfo or
 * ModifyMemberInfo.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']"
    [global::Android.Runtime.Register("com/tencent/imsdk/ext/group/TIMGroupManagerExt", DoNotGenerateAcw = true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public class TIMGroupManagerExt : global::Java.Lang.Object
    {
        /// <summary>
        /// Peer table shared by every TIMGroupManagerExt instance and callback. It holds the JNI
        /// class name used to find the Java class and caches method IDs under the "name.signature"
        /// keys that the members below pass in, so each Java method is resolved once and then
        /// reused.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupManagerExt", typeof (TIMGroupManagerExt));

        /// <summary>
        /// JNI handle of the Java class, read from the peer table; ThresholdClass returns it so the
        /// base Java.Lang.Object logic knows which Java class this wrapper stands for.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class this class's own peer table, so Invoke* calls made on this object
        /// look up method IDs in the table for TIMGroupManagerExt rather than in one for a base
        /// type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Paired with ThresholdType: the Java class a call must target when the object is a
        /// managed subclass and a base implementation is being invoked.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The runtime compares an instance's actual type against this managed type to choose
        /// between a virtual Java call and a call to this class's own Java implementation. That
        /// choice keeps an override that calls base from being routed back into itself through
        /// Java.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor. The runtime uses it to wrap a Java object that already exists,
        /// such as the one getInstance returns; transfer says whether the wrapper takes over the
        /// given reference. No new Java object is created here.
        /// </summary>
        protected TIMGroupManagerExt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Calls the static Java getInstance on every read, and nothing is stored in a field here.
        /// GetObject reuses a managed wrapper already registered for the same Java object and
        /// yields null if Java returns null.
        /// </summary>
        public static unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt Instance {
			[Register ("getInstance", "()Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt;", "")]
			get {
                // The key has the form name.signature. The JNI descriptor after the dot, no
                // arguments and a TIMGroupManagerExt return, picks exactly one Java overload, so
                // it must match the Java method precisely or the lookup fails.
                const string __id = "getInstance.()Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt;";
				try {
					// A static call has no receiver, and getInstance takes no arguments, so null
					// is passed in place of an argument array.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef lets the wrapper release the local reference returned by
					// the call, so reading Instance many times in one native frame does not fill
					// the JNI local reference table.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

        /// <summary>
        /// Delegate Java calls when a managed subclass overrides DeleteGroupMember. It stays null
        /// until the handler below first builds it, and is then reused for the life of the process.
        /// </summary>
        static Delegate cb_deleteGroupMember_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DeleteGroupMember names this handler as its third argument;
		/// the runtime finds it by that name when it registers native methods for a managed
		/// subclass. JNINativeWrapper.CreateDelegate wraps the target so a managed exception is
		/// reported back to Java rather than crossing the JNI boundary unhandled.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetDeleteGroupMember_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// The Action has four pointer parameters: the JNI environment, the Java receiver and
			// the two object arguments. These match the (param, cb) void descriptor in the
			// Register attribute.
			if (cb_deleteGroupMember_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_deleteGroupMember_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteGroupMember_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_deleteGroupMember_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Entry point from Java into managed code. It turns the raw receiver and arguments back
		/// into managed wrappers and calls the virtual DeleteGroupMember, so the most derived
		/// managed override runs.
		/// </summary>
		[global::System.Obsolete]
		static void n_DeleteGroupMember_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			// DoNotTransfer, because JNI owns the references passed into a native method and frees
			// them when the call returns; the wrapper must not delete them as well.
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam> (native_param, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			// If the managed override calls base.DeleteGroupMember, the call goes out again to the
			// Java implementation through the threshold check rather than back into the override.
			__this.DeleteGroupMember (param, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the delete request to Java and returns nothing. Any outcome has to come back
		/// through cb, which is typed as a value callback.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("deleteGroupMember", "(Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$DeleteMemberParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetDeleteGroupMember_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void DeleteGroupMember (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam param, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "deleteGroupMember.(Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$DeleteMemberParam;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				// stackalloc keeps the two argument slots on the stack, so the call makes no
				// managed heap allocation for them. The slot order must follow the Java
				// descriptor: param first, then cb.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null param becomes IntPtr.Zero, which Java receives as null; nothing here
				// rejects it, so any null handling is left to the Java method.
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Looks up the cached method ID by __id and calls it on this object's Java handle.
				// If Java throws, the exception surfaces as a managed exception after the finally
				// block has run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handles sit in the argument array. Keeping param and cb reachable
				// until this point stops the GC from collecting a wrapper, and releasing its Java
				// reference, while the Java method is still running.
				global::System.GC.KeepAlive (param);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupInfo, which takes a java.util.List of group IDs and a value
		/// callback.
		/// </summary>
		static Delegate cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getGroupInfo delegate on first use and returns the cached one after that,
		/// following the lazy pattern of the delete handler.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides GetGroupInfo. It rebuilds the list
		/// and callback wrappers before dispatching to the managed method.
		/// </summary>
		[global::System.Obsolete]
		static void n_GetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupIdList, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List as an IList<string> without taking ownership of
			// the reference JNI passed in.
			global::System.Collections.Generic.IList<string> groupIdList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_groupIdList, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupInfo (groupIdList, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a list of group IDs to Java's getGroupInfo; the details come back through cb, not
		/// as a return value.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getGroupInfo", "(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupInfo (global::System.Collections.Generic.IList<string> groupIdList, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "getGroupInfo.(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// Converts the managed list into a Java list reference before the try block, and the
			// finally block deletes that reference whether or not the call throws.
			IntPtr native_groupIdList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (groupIdList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupIdList);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference frees its slot in the JNI local reference table.
				// That table has a fixed size and is emptied only when control returns to Java, so
				// repeated calls from managed code would otherwise exhaust it.
				JNIEnv.DeleteLocalRef (native_groupIdList);
				global::System.GC.KeepAlive (groupIdList);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupList. Its Java signature takes only the callback, so the
		/// delegate built below has three pointer parameters instead of four.
		/// </summary>
		static Delegate cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-side entry for an overridden GetGroupList: wraps the callback handle and forwards
		/// it.
		/// </summary>
		[global::System.Obsolete]
		static void n_GetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupList (cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java for the group list. The one-slot argument array holds only the callback
		/// handle, and the list arrives later through cb.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getGroupList", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupList (global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "getGroupList.(Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupMembers, which takes one Java string and a value callback.
		/// </summary>
		static Delegate cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Rebuilds the group ID string and callback from Java's references and calls the managed
		/// GetGroupMembers.
		/// </summary>
		[global::System.Obsolete]
		static void n_GetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString reads the Java string into a managed string; DoNotTransfer leaves
			// the reference owned by JNI untouched.
			string groupId = global::Android.Runtime.JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembers (groupId, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one group ID to Java's getGroupMembers; members are reported through cb.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getGroupMembers", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembers (string groupId, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "getGroupMembers.(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// NewString makes a new Java string local reference for groupId; a null groupId gives
			// IntPtr.Zero, so Java receives null.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				// Only cb needs keeping alive here: after marshalling, the call uses
				// native_groupId, which the finally block deletes just above.
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupMembersByFilter, the widest call in the class with six Java
		/// parameters.
		/// </summary>
		static Delegate cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, long, IntPtr>) n_GetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-side entry for an overridden GetGroupMembersByFilter. The two long values pass
		/// through as they are, while the string, filter, list and callback are wrapped without
		/// taking ownership.
		/// </summary>
		[global::System.Obsolete]
		static void n_GetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, long flags, IntPtr native_filter, IntPtr native_custom, long nextSeq, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = global::Android.Runtime.JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupMemberRoleFilter filter = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupMemberRoleFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> custom = global::Android.Runtime.JavaList<string>.FromJniHandle (native_custom, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembersByFilter (groupId, flags, filter, custom, nextSeq, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a group ID, flags, a role filter, a custom list and nextSeq to Java in descriptor
		/// order. Flags and nextSeq are sent exactly as given, and the result returns through cb.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getGroupMembersByFilter", "(Ljava/lang/String;JLcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;Ljava/util/List;JLcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembersByFilter (string groupId, long flags, global::Com.Tencent.Imsdk.Ext.Group.TIMGroupMemberRoleFilter filter, global::System.Collections.Generic.IList<string> custom, long nextSeq, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "getGroupMembersByFilter.(Ljava/lang/String;JLcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;Ljava/util/List;JLcom/tencent/imsdk/TIMValueCallBack;)V";
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_custom = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (custom);
			try {
				// Six slots, one per Java parameter. Slots 1 and 4 hold raw 64-bit numbers and the
				// others hold handles or IntPtr.Zero; for example, flags 3 and nextSeq 0 land in
				// slots 1 and 4 as the plain values 3 and 0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (flags);
				__args [2] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [3] = new JniArgumentValue (native_custom);
				__args [4] = new JniArgumentValue (nextSeq);
				__args [5] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The two references this method created, the string and the list, are deleted.
				// filter and cb were passed through their existing handles, so they are kept alive
				// instead of deleted.
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_custom);
				global::System.GC.KeepAlive (filter);
				global::System.GC.KeepAlive (custom);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupMembersInfo, which takes a group ID, a list of identifiers
		/// and a value callback.
		/// </summary>
		static Delegate cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Rebuilds the group ID, the identifier list and the callback, then dispatches to the
		/// managed GetGroupMembersInfo.
		/// </summary>
		[global::System.Obsolete]
		static void n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_identifiers, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = global::Android.Runtime.JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> identifiers = global::Android.Runtime.JavaList<string>.FromJniHandle (native_identifiers, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembersInfo (groupId, identifiers, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one group ID and a list of member identifiers to Java's getGroupMembersInfo; the
		/// information arrives through cb.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getGroupMembersInfo", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembersInfo (string groupId, global::System.Collections.Generic.IList<string> identifiers, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "getGroupMembersInfo.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// Both conversions produce local references before the Java call, the string first and
			// then the list; each is deleted in finally.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_identifiers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (identifiers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_identifiers);
				__args [2] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_identifiers);
				global::System.GC.KeepAlive (identifiers);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for getGroupPendencyList, whose first argument is a
		/// TIMGroupPendencyGetParam object rather than a string or list.
		/// </summary>
		static Delegate cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-side entry for an overridden GetGroupPendencyList: wraps the query object and
		/// callback and forwards them.
		/// </summary>
		[global::System.Obsolete]
		static void n_GetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam> (native_param, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupPendencyList (param, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a query object to Java. Because param already has a Java handle, there is nothing
		/// to create or delete, only references to keep alive until the call returns.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getGroupPendencyList", "(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupPendencyList (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam param, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "getGroupPendencyList.(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (param);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for getSelfInfo, which takes a group ID and a value callback.
		/// </summary>
		static Delegate cb_getSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Wraps the string and callback from Java and calls the managed GetSelfInfo.
		/// </summary>
		[global::System.Obsolete]
		static void n_GetSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = global::Android.Runtime.JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetSelfInfo (groupId, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one group ID to Java's getSelfInfo and returns at once; the answer comes back
		/// through cb.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getSelfInfo", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetSelfInfo (string groupId, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "getSelfInfo.(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// A new Java string reference for groupId; it is the only local reference this method
			// creates and is deleted in finally.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for inviteGroupMember: a group ID, a list of member identifiers and a
		/// value callback.
		/// </summary>
		static Delegate cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetInviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Wraps the group ID, member list and callback, then dispatches to the managed
		/// InviteGroupMember.
		/// </summary>
		[global::System.Obsolete]
		static void n_InviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_memList, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = global::Android.Runtime.JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> memList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_memList, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.InviteGroupMember (groupId, memList, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a group ID and a list of identifiers to Java's inviteGroupMember; the outcome is
		/// reported through cb.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("inviteGroupMember", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetInviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void InviteGroupMember (string groupId, global::System.Collections.Generic.IList<string> memList, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "inviteGroupMember.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			// The member list becomes a Java list reference. Like native_groupId it is deleted in
			// finally, and the managed list itself is kept alive until the call returns.
			IntPtr native_memList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (memList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_memList);
				__args [2] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_memList);
				global::System.GC.KeepAlive (memList);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for modifyGroupInfo. This call and the other modify calls take an
		/// ITIMCallBack rather than an ITIMValueCallBack, and their descriptors name TIMCallBack
		/// accordingly.
		/// </summary>
		static Delegate cb_modifyGroupInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetModifyGroupInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_modifyGroupInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyGroupInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ModifyGroupInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyGroupInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java-side entry for an overridden ModifyGroupInfo: wraps the ModifyGroupInfoParam and
		/// the plain callback.
		/// </summary>
		[global::System.Obsolete]
		static void n_ModifyGroupInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (native_param, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyGroupInfo (param, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the Java object behind param, as configured through its setters, together with a
		/// plain callback. Java reads the values from that object; this method sends nothing else.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("modifyGroupInfo", "(Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyGroupInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyGroupInfo (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam param, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			const string __id = "modifyGroupInfo.(Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (param);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for modifyGroupOwner, which takes two strings and a plain callback.
		/// </summary>
		static Delegate cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Converts both incoming Java strings and the callback, then dispatches to the managed
		/// ModifyGroupOwner.
		/// </summary>
		[global::System.Obsolete]
		static void n_ModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_identifier, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = global::Android.Runtime.JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			string identifier = global::Android.Runtime.JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyGroupOwner (groupId, identifier, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a group ID and an identifier to Java's modifyGroupOwner; completion is reported
		/// through cb.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("modifyGroupOwner", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyGroupOwner (string groupId, string identifier, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			const string __id = "modifyGroupOwner.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			// Two strings give two local references, created in argument order; the finally block
			// deletes both, then keeps cb alive.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_identifier);
				__args [2] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_identifier);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for modifyMemberInfo, which takes a ModifyMemberInfoParam and a plain
		/// callback.
		/// </summary>
		static Delegate cb_modifyMemberInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetModifyMemberInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_modifyMemberInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyMemberInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ModifyMemberInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyMemberInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java-side entry for an overridden ModifyMemberInfo: wraps the parameter object and
		/// callback and forwards them.
		/// </summary>
		[global::System.Obsolete]
		static void n_ModifyMemberInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (native_param, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyMemberInfo (param, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the Java object behind a configured ModifyMemberInfoParam to Java's
		/// modifyMemberInfo, with cb reporting completion.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("modifyMemberInfo", "(Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyMemberInfo_Lcom_tencent_imsdk_ext_group_TIMGroupManagerExt_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyMemberInfo (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam param, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			const string __id = "modifyMemberInfo.(Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (param);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// queryGroupInfo is the one manager method here that returns a value. Its delegate is
		/// therefore a Func whose last IntPtr type argument is the reference handed back to Java.
		/// </summary>
		static Delegate cb_queryGroupInfo_Ljava_lang_String_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetQueryGroupInfo_Ljava_lang_String_Handler ()
		{
			if (cb_queryGroupInfo_Ljava_lang_String_ == null)
				cb_queryGroupInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryGroupInfo_Ljava_lang_String_);
			return cb_queryGroupInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls the managed QueryGroupInfo and turns its result into a new local reference, which
		/// Java receives as the return value; a null result becomes a null reference.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_QueryGroupInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = global::Android.Runtime.JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// The local reference is not deleted here, because ownership passes to Java as the
			// native method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.QueryGroupInfo (groupId));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Synchronous lookup: the Java method returns a TIMGroupDetailInfo directly rather than
		/// through a callback, so the caller receives the wrapper or null.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("queryGroupInfo", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupDetailInfo;", "GetQueryGroupInfo_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo QueryGroupInfo (string groupId)
		{
			const string __id = "queryGroupInfo.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupDetailInfo;";
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_groupId);
				// InvokeVirtualObjectMethod returns the Java result as a local reference. Wrapping
				// it with TransferLocalRef releases that reference after the wrapper takes its
				// own.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The groupId string reference is deleted only after the result has been wrapped,
				// because the return inside the try runs before finally.
				JNIEnv.DeleteLocalRef (native_groupId);
			}
		}

		/// <summary>
		/// Delegate cache for reportGroupPendency, which takes a long timestamp and a plain
		/// callback.
		/// </summary>
		static Delegate cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ == null)
				cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_ReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_);
			return cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java-side entry for an overridden ReportGroupPendency. The timestamp arrives as a plain
		/// long and needs no conversion.
		/// </summary>
		[global::System.Obsolete]
		static void n_ReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, long timestamp, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ReportGroupPendency (timestamp, cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes timestamp to Java as a 64-bit value with no unit conversion or range check;
		/// completion comes back through cb.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("reportGroupPendency", "(JLcom/tencent/imsdk/TIMCallBack;)V", "GetReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ReportGroupPendency (long timestamp, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			const string __id = "reportGroupPendency.(JLcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (timestamp);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cb);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='DeleteMemberParam']"
		[global::System.Obsolete("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupManagerExt$DeleteMemberParam", DoNotGenerateAcw=true)]
		public class DeleteMemberParam : global::Java.Lang.Object
		{
			/// <summary>
			/// Peer table for the inner Java class DeleteMemberParam; the $ in the JNI name marks
			/// it as nested inside TIMGroupManagerExt. It is separate from the outer table, so
			/// method IDs are cached per class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupManagerExt$DeleteMemberParam", typeof (DeleteMemberParam));

			/// <summary>
			/// JNI class handle for DeleteMemberParam, used as this type's threshold class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the nested class's own table, so calls on a DeleteMemberParam never look up
			/// methods in the outer class's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type recorded for the inner Java class, against which a subclass's type is
			/// compared when a call is dispatched.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java DeleteMemberParam, for example one returned by SetReason or
			/// passed in from Java.
			/// </summary>
			protected DeleteMemberParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='DeleteMemberParam']/constructor[@name='TIMGroupManagerExt.DeleteMemberParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
			public unsafe DeleteMemberParam (string groupId, global::System.Collections.Generic.IList<string> members) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle can already be set at this point when the construction started on the
				// Java side; the Java object then exists, and the creation code below is skipped
				// so a second Java object is not made.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the group ID and member list into local references before the Java
				// constructor runs; the finally block deletes both.
				IntPtr native_groupId = JNIEnv.NewString (groupId);
				IntPtr native_members = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (members);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_groupId);
					__args [1] = new JniArgumentValue (native_members);
					// Starts creation with the (String, List) constructor descriptor. Passing
					// GetType lets the runtime allocate an instance of a Java subclass when this
					// object is a managed subclass of DeleteMemberParam.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this.GetType (), __args);
					// Hands the new reference to this wrapper and registers it as the managed
					// peer. This happens before FinishCreateInstance so that a call made back from
					// the Java constructor finds this object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction; for a managed subclass this is where the Java
					// constructor is run on the object already allocated.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupId);
					JNIEnv.DeleteLocalRef (native_members);
					// Only the members list is kept alive; after conversion, groupId is used only
					// through native_groupId, which is deleted just above.
					global::System.GC.KeepAlive (members);
				}
			}

			/// <summary>
			/// Delegate cache for getGroupId on DeleteMemberParam; like the other fields in this
			/// class it starts null and is filled on first use.
			/// </summary>
			static Delegate cb_getGroupId;
#pragma warning disable 0169
			static Delegate GetGetGroupIdHandler ()
			{
				if (cb_getGroupId == null)
					cb_getGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupId);
				return cb_getGroupId;
			}

			/// <summary>
			/// Returns the managed GroupId as a new Java string reference, which becomes the Java
			/// method's result and is left for Java to own.
			/// </summary>
			static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GroupId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='DeleteMemberParam']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			public virtual unsafe string GroupId {
				// Every read calls Java's getGroupId; nothing is held on the wrapper, so a value
				// set on the Java side shows up on the next read.
				get {
					const string __id = "getGroupId.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetString with TransferLocalRef converts the result and then releases
						// the returned reference; a null Java string yields null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for isValid, which takes no arguments and returns a JNI boolean.
			/// </summary>
			static Delegate cb_isValid;
#pragma warning disable 0169
			static Delegate GetIsValidHandler ()
			{
				if (cb_isValid == null)
					cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
				return cb_isValid;
			}

			/// <summary>
			/// Reads the managed IsValid, which an override may supply, and returns it to Java as a
			/// boolean with no wrapping.
			/// </summary>
			static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsValid;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='DeleteMemberParam']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			public virtual unsafe bool IsValid {
				// Validity is decided entirely by Java's isValid; this getter adds no checks of
				// its own.
				get {
					const string __id = "isValid.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getMembers, which returns a java.util.List.
			/// </summary>
			static Delegate cb_getMembers;
#pragma warning disable 0169
			static Delegate GetGetMembersHandler ()
			{
				if (cb_getMembers == null)
					cb_getMembers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMembers);
				return cb_getMembers;
			}

			static IntPtr n_GetMembers (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed Members list into a Java list reference that Java receives
				// as the return value.
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Members);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='DeleteMemberParam']/method[@name='getMembers' and count(parameter)=0]"
			[Register ("getMembers", "()Ljava/util/List;", "GetGetMembersHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<string> Members {
				// Wraps the java.util.List that getMembers returns as an IList<string>;
				// TransferLocalRef gives the wrapper ownership of that reference.
				get {
					const string __id = "getMembers.()Ljava/util/List;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getReason, a string getter like getGroupId.
			/// </summary>
			static Delegate cb_getReason;
#pragma warning disable 0169
			static Delegate GetGetReasonHandler ()
			{
				if (cb_getReason == null)
					cb_getReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReason);
				return cb_getReason;
			}

			static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands the managed Reason back to Java as a new string reference; a null Reason
				// gives a null reference.
				return JNIEnv.NewString (__this.Reason);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='DeleteMemberParam']/method[@name='getReason' and count(parameter)=0]"
			[Register ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
			public virtual unsafe string Reason {
				// Each read asks Java for the reason, so a SetReason call is reflected on the next
				// read without any managed field.
				get {
					const string __id = "getReason.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for setReason. The Java setter returns a DeleteMemberParam, so its
			/// delegate is a Func ending in IntPtr, unlike the void-returning manager callbacks.
			/// </summary>
			static Delegate cb_setReason_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetReason_Ljava_lang_String_Handler ()
			{
				if (cb_setReason_Ljava_lang_String_ == null)
					cb_setReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetReason_Ljava_lang_String_);
				return cb_setReason_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for an overridden SetReason: converts the string, calls the managed
			/// setter, and returns its result to Java as a local reference.
			/// </summary>
			static IntPtr n_SetReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string reason = global::Android.Runtime.JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetReason (reason));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='DeleteMemberParam']/method[@name='setReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setReason", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$DeleteMemberParam;", "GetSetReason_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam SetReason (string reason)
			{
				// Sets the reason on the Java object and returns the DeleteMemberParam that Java
				// returns, so calls can be chained. GetObject resolves that result to an existing
				// managed wrapper when one is registered for the same Java object.
				const string __id = "setReason.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$DeleteMemberParam;";
				// A null reason becomes IntPtr.Zero, so Java's setReason receives null; the string
				// reference is deleted in finally after the result is wrapped.
				IntPtr native_reason = JNIEnv.NewString (reason);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_reason);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.DeleteMemberParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_reason);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']"
		[global::System.Obsolete("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam", DoNotGenerateAcw=true)]
		public class ModifyGroupInfoParam : global::Java.Lang.Object
		{
			/// <summary>
			/// Peer table for the inner ModifyGroupInfoParam Java class. Method IDs for its many
			/// getters and setters are cached here, apart from the other classes' tables.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam", typeof (ModifyGroupInfoParam));

			/// <summary>
			/// JNI class handle for ModifyGroupInfoParam, returned as its threshold class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The nested class's own table, so Invoke* calls on this type resolve against
			/// ModifyGroupInfoParam's methods.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type matched against an instance's actual type when deciding between virtual
			/// and own-class dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ModifyGroupInfoParam, such as the object each setter returns.
			/// </summary>
			protected ModifyGroupInfoParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/constructor[@name='TIMGroupManagerExt.ModifyGroupInfoParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ModifyGroupInfoParam (string groupId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Only groupId is supplied at construction; other values are set afterwards
				// through the setters, each of which calls into Java.
				if (Handle != IntPtr.Zero)
					return;

				// The single local reference made for the constructor; it is deleted in finally
				// once creation has finished.
				IntPtr native_groupId = JNIEnv.NewString (groupId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupId);
					// Descriptor (Ljava/lang/String;)V selects the one-argument Java constructor;
					// the same string is passed to FinishCreateInstance so both steps agree.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupId);
				}
			}

			/// <summary>
			/// Delegate cache for getAddOption, which returns a TIMGroupAddOpt object.
			/// </summary>
			static Delegate cb_getAddOption;
#pragma warning disable 0169
			static Delegate GetGetAddOptionHandler ()
			{
				if (cb_getAddOption == null)
					cb_getAddOption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddOption);
				return cb_getAddOption;
			}

			static IntPtr n_GetAddOption (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the AddOption object back to Java as a new local reference to the Java
				// object behind it, or a null reference when the property yields null.
				return JNIEnv.ToLocalJniHandle (__this.AddOption);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getAddOption' and count(parameter)=0]"
			[Register ("getAddOption", "()Lcom/tencent/imsdk/TIMGroupAddOpt;", "GetGetAddOptionHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupAddOpt AddOption {
				// Reads the add option from Java on every access; TransferLocalRef lets the
				// wrapper take over the returned reference.
				get {
					const string __id = "getAddOption.()Lcom/tencent/imsdk/TIMGroupAddOpt;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getCustomInfo, which returns a java.util.Map.
			/// </summary>
			static Delegate cb_getCustomInfo;
#pragma warning disable 0169
			static Delegate GetGetCustomInfoHandler ()
			{
				if (cb_getCustomInfo == null)
					cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomInfo);
				return cb_getCustomInfo;
			}

			static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed dictionary of string keys and byte-array values into a
				// java.util.Map reference for Java to receive as the result.
				return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getCustomInfo' and count(parameter)=0]"
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]> CustomInfo {
				// Wraps the java.util.Map that getCustomInfo returns as an IDictionary<string,
				// byte[]>, with keys read as strings and values as byte arrays.
				get {
					const string __id = "getCustomInfo.()Ljava/util/Map;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getFaceUrl, a string getter.
			/// </summary>
			static Delegate cb_getFaceUrl;
#pragma warning disable 0169
			static Delegate GetGetFaceUrlHandler ()
			{
				if (cb_getFaceUrl == null)
					cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFaceUrl);
				return cb_getFaceUrl;
			}

			/// <summary>
			/// Returns the managed FaceUrl to Java as a new string reference owned by Java from
			/// then on.
			/// </summary>
			static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.FaceUrl);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getFaceUrl' and count(parameter)=0]"
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			public virtual unsafe string FaceUrl {
				// Reads the face URL string from Java each time; a null Java value gives null.
				get {
					const string __id = "getFaceUrl.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getFlags, whose Java return type is J, a 64-bit long.
			/// </summary>
			static Delegate cb_getFlags;
#pragma warning disable 0169
			static Delegate GetGetFlagsHandler ()
			{
				if (cb_getFlags == null)
					cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFlags);
				return cb_getFlags;
			}

			/// <summary>
			/// Returns the managed Flags value to Java unchanged.
			/// </summary>
			static long n_GetFlags (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Flags;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getFlags' and count(parameter)=0]"
			[Register ("getFlags", "()J", "GetGetFlagsHandler")]
			public virtual unsafe long Flags {
				// InvokeVirtualInt64Method returns a primitive, so there is no reference to
				// release and the value goes straight to the caller.
				get {
					const string __id = "getFlags.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Separate from DeleteMemberParam's field of the same name: each nested class has its
			/// own statics, so each caches its own getGroupId delegate.
			/// </summary>
			static Delegate cb_getGroupId;
#pragma warning disable 0169
			static Delegate GetGetGroupIdHandler ()
			{
				if (cb_getGroupId == null)
					cb_getGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupId);
				return cb_getGroupId;
			}

			/// <summary>
			/// Hands the managed GroupId back to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GroupId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			public virtual unsafe string GroupId {
				// Reads the group ID given to the constructor back from Java on every access.
				get {
					const string __id = "getGroupId.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getGroupName.
			/// </summary>
			static Delegate cb_getGroupName;
#pragma warning disable 0169
			static Delegate GetGetGroupNameHandler ()
			{
				if (cb_getGroupName == null)
					cb_getGroupName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupName);
				return cb_getGroupName;
			}

			/// <summary>
			/// Returns the managed GroupName to Java as a fresh string reference.
			/// </summary>
			static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GroupName);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getGroupName' and count(parameter)=0]"
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			public virtual unsafe string GroupName {
				// Each read of GroupName goes to Java's getGroupName; the result is converted and
				// its reference released.
				get {
					const string __id = "getGroupName.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getIntroduction.
			/// </summary>
			static Delegate cb_getIntroduction;
#pragma warning disable 0169
			static Delegate GetGetIntroductionHandler ()
			{
				if (cb_getIntroduction == null)
					cb_getIntroduction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntroduction);
				return cb_getIntroduction;
			}

			/// <summary>
			/// Passes the managed Introduction back to Java as a string reference.
			/// </summary>
			static IntPtr n_GetIntroduction (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Introduction);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getIntroduction' and count(parameter)=0]"
			[Register ("getIntroduction", "()Ljava/lang/String;", "GetGetIntroductionHandler")]
			public virtual unsafe string Introduction {
				// Reads the introduction text from Java; no value is stored on the managed side.
				get {
					const string __id = "getIntroduction.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for isSearchable, returning a JNI boolean.
			/// </summary>
			static Delegate cb_isSearchable;
#pragma warning disable 0169
			static Delegate GetIsSearchableHandler ()
			{
				if (cb_isSearchable == null)
					cb_isSearchable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSearchable);
				return cb_isSearchable;
			}

			/// <summary>
			/// Returns the managed IsSearchable to Java as a plain boolean.
			/// </summary>
			static bool n_IsSearchable (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSearchable;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='isSearchable' and count(parameter)=0]"
			[Register ("isSearchable", "()Z", "GetIsSearchableHandler")]
			public virtual unsafe bool IsSearchable {
				// Asks Java's isSearchable on each read; the boolean needs no conversion.
				get {
					const string __id = "isSearchable.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for isSilenceAll.
			/// </summary>
			static Delegate cb_isSilenceAll;
#pragma warning disable 0169
			static Delegate GetIsSilenceAllHandler ()
			{
				if (cb_isSilenceAll == null)
					cb_isSilenceAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSilenceAll);
				return cb_isSilenceAll;
			}

			/// <summary>
			/// Returns the managed IsSilenceAll value to Java as is.
			/// </summary>
			static bool n_IsSilenceAll (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSilenceAll;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='isSilenceAll' and count(parameter)=0]"
			[Register ("isSilenceAll", "()Z", "GetIsSilenceAllHandler")]
			public virtual unsafe bool IsSilenceAll {
				// Reads the silence-all flag from Java each time it is accessed.
				get {
					const string __id = "isSilenceAll.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// This class's own isValid delegate cache, distinct from the one in DeleteMemberParam.
			/// </summary>
			static Delegate cb_isValid;
#pragma warning disable 0169
			static Delegate GetIsValidHandler ()
			{
				if (cb_isValid == null)
					cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
				return cb_isValid;
			}

			/// <summary>
			/// Returns the managed IsValid result to Java, letting an override answer for the Java
			/// method.
			/// </summary>
			static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsValid;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			public virtual unsafe bool IsValid {
				// Validity of this parameter object is decided by Java's isValid.
				get {
					const string __id = "isValid.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for isVisable, a boolean getter.
			/// </summary>
			static Delegate cb_isVisable;
#pragma warning disable 0169
			static Delegate GetIsVisableHandler ()
			{
				if (cb_isVisable == null)
					cb_isVisable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisable);
				return cb_isVisable;
			}

			/// <summary>
			/// Returns the managed IsVisable to Java as a plain boolean.
			/// </summary>
			static bool n_IsVisable (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsVisable;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='isVisable' and count(parameter)=0]"
			[Register ("isVisable", "()Z", "GetIsVisableHandler")]
			public virtual unsafe bool IsVisable {
				// Reads the flag from Java's isVisable on every access.
				get {
					const string __id = "isVisable.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getMaxMemberNum, which returns a 64-bit long.
			/// </summary>
			static Delegate cb_getMaxMemberNum;
#pragma warning disable 0169
			static Delegate GetGetMaxMemberNumHandler ()
			{
				if (cb_getMaxMemberNum == null)
					cb_getMaxMemberNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxMemberNum);
				return cb_getMaxMemberNum;
			}

			/// <summary>
			/// Returns the managed MaxMemberNum to Java as a plain 64-bit value.
			/// </summary>
			static long n_GetMaxMemberNum (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MaxMemberNum;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getMaxMemberNum' and count(parameter)=0]"
			[Register ("getMaxMemberNum", "()J", "GetGetMaxMemberNumHandler")]
			public virtual unsafe long MaxMemberNum {
				// Reads the member limit from Java each time; the long needs no reference
				// handling.
				get {
					const string __id = "getMaxMemberNum.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getNotification.
			/// </summary>
			static Delegate cb_getNotification;
#pragma warning disable 0169
			static Delegate GetGetNotificationHandler ()
			{
				if (cb_getNotification == null)
					cb_getNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotification);
				return cb_getNotification;
			}

			/// <summary>
			/// Returns the managed Notification to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetNotification (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Notification);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='getNotification' and count(parameter)=0]"
			[Register ("getNotification", "()Ljava/lang/String;", "GetGetNotificationHandler")]
			public virtual unsafe string Notification {
				// Reads the notification text from Java's getNotification on every access.
				get {
					const string __id = "getNotification.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for setAddOption. Like every setter here it returns a
			/// ModifyGroupInfoParam, so the delegate is a Func ending in IntPtr.
			/// </summary>
			static Delegate cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_;
#pragma warning disable 0169
			static Delegate GetSetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_Handler ()
			{
				if (cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ == null)
					cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_);
				return cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_;
			}

			/// <summary>
			/// Java-side entry for an overridden SetAddOption: wraps the option object, calls the
			/// managed setter and returns its result as a local reference.
			/// </summary>
			static IntPtr n_SetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_addOpt)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tencent.Imsdk.TIMGroupAddOpt addOpt = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (native_addOpt, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAddOption (addOpt));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setAddOption' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupAddOpt']]"
			[Register ("setAddOption", "(Lcom/tencent/imsdk/TIMGroupAddOpt;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetAddOption (global::Com.Tencent.Imsdk.TIMGroupAddOpt addOpt)
			{
				// Sets the add option on the Java object and returns the parameter object Java
				// returns, allowing chained calls.
				const string __id = "setAddOption.(Lcom/tencent/imsdk/TIMGroupAddOpt;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the option's existing handle, or IntPtr.Zero for null; the managed
					// option is kept alive in finally until Java has returned.
					__args [0] = new JniArgumentValue ((addOpt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addOpt).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (addOpt);
				}
			}

			/// <summary>
			/// Delegate cache for setCustomInfo, which takes a java.util.Map.
			/// </summary>
			static Delegate cb_setCustomInfo_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetSetCustomInfo_Ljava_util_Map_Handler ()
			{
				if (cb_setCustomInfo_Ljava_util_Map_ == null)
					cb_setCustomInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomInfo_Ljava_util_Map_);
				return cb_setCustomInfo_Ljava_util_Map_;
			}

			/// <summary>
			/// Wraps the incoming Java map as a dictionary without taking ownership, then calls the
			/// managed SetCustomInfo.
			/// </summary>
			static IntPtr n_SetCustomInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customInfos)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, byte[]> customInfos = global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (native_customInfos, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCustomInfo (customInfos));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setCustomInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setCustomInfo", "(Ljava/util/Map;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetCustomInfo_Ljava_util_Map_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetCustomInfo (global::System.Collections.Generic.IDictionary<string, byte[]> customInfos)
			{
				// Sends a dictionary of string keys to byte-array values to Java's setCustomInfo
				// and returns the resulting parameter object.
				const string __id = "setCustomInfo.(Ljava/util/Map;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				// The dictionary is converted into a java.util.Map reference before the try;
				// finally deletes that reference and keeps the managed dictionary alive.
				IntPtr native_customInfos = global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (customInfos);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_customInfos);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_customInfos);
					global::System.GC.KeepAlive (customInfos);
				}
			}

			/// <summary>
			/// Delegate cache for setFaceUrl.
			/// </summary>
			static Delegate cb_setFaceUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetFaceUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setFaceUrl_Ljava_lang_String_ == null)
					cb_setFaceUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFaceUrl_Ljava_lang_String_);
				return cb_setFaceUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for an overridden SetFaceUrl: converts the string and returns the
			/// managed setter's result to Java.
			/// </summary>
			static IntPtr n_SetFaceUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceUrl)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string faceUrl = global::Android.Runtime.JNIEnv.GetString (native_faceUrl, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFaceUrl (faceUrl));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setFaceUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFaceUrl", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetFaceUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetFaceUrl (string faceUrl)
			{
				// Sets the face URL on the Java object; a null faceUrl reaches Java as null.
				const string __id = "setFaceUrl.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				IntPtr native_faceUrl = JNIEnv.NewString (faceUrl);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_faceUrl);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_faceUrl);
				}
			}

			/// <summary>
			/// Delegate cache for setGroupName.
			/// </summary>
			static Delegate cb_setGroupName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetGroupName_Ljava_lang_String_Handler ()
			{
				if (cb_setGroupName_Ljava_lang_String_ == null)
					cb_setGroupName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGroupName_Ljava_lang_String_);
				return cb_setGroupName_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the group name from Java's reference and forwards it to the managed
			/// SetGroupName.
			/// </summary>
			static IntPtr n_SetGroupName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupName)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string groupName = global::Android.Runtime.JNIEnv.GetString (native_groupName, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGroupName (groupName));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setGroupName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupName", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetGroupName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetGroupName (string groupName)
			{
				// Sets the group name through Java and returns the parameter object from Java's
				// setter.
				const string __id = "setGroupName.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				IntPtr native_groupName = JNIEnv.NewString (groupName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupName);
				}
			}

			/// <summary>
			/// Delegate cache for setIntroduction.
			/// </summary>
			static Delegate cb_setIntroduction_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetIntroduction_Ljava_lang_String_Handler ()
			{
				if (cb_setIntroduction_Ljava_lang_String_ == null)
					cb_setIntroduction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIntroduction_Ljava_lang_String_);
				return cb_setIntroduction_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for an overridden SetIntroduction; the returned object becomes a
			/// local reference for Java.
			/// </summary>
			static IntPtr n_SetIntroduction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_introduction)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string introduction = global::Android.Runtime.JNIEnv.GetString (native_introduction, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIntroduction (introduction));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setIntroduction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIntroduction", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetIntroduction_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetIntroduction (string introduction)
			{
				// Sets the introduction text on the Java object; its string reference is deleted
				// in finally after the result is wrapped.
				const string __id = "setIntroduction.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				IntPtr native_introduction = JNIEnv.NewString (introduction);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_introduction);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_introduction);
				}
			}

			/// <summary>
			/// Delegate cache for setMaxMemberNum, whose only argument is a long.
			/// </summary>
			static Delegate cb_setMaxMemberNum_J;
#pragma warning disable 0169
			static Delegate GetSetMaxMemberNum_JHandler ()
			{
				if (cb_setMaxMemberNum_J == null)
					cb_setMaxMemberNum_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetMaxMemberNum_J);
				return cb_setMaxMemberNum_J;
			}

			/// <summary>
			/// The long argument needs no conversion before the managed SetMaxMemberNum is called.
			/// </summary>
			static IntPtr n_SetMaxMemberNum_J (IntPtr jnienv, IntPtr native__this, long maxMemberNum)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMaxMemberNum (maxMemberNum));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setMaxMemberNum' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxMemberNum", "(J)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetMaxMemberNum_JHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetMaxMemberNum (long maxMemberNum)
			{
				// Sets the member limit. The value goes to Java as a 64-bit number with no range
				// check here, so 500 is sent as the long 500.
				const string __id = "setMaxMemberNum.(J)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (maxMemberNum);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setNotification.
			/// </summary>
			static Delegate cb_setNotification_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetNotification_Ljava_lang_String_Handler ()
			{
				if (cb_setNotification_Ljava_lang_String_ == null)
					cb_setNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNotification_Ljava_lang_String_);
				return cb_setNotification_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the notification string from Java and forwards it to the managed setter.
			/// </summary>
			static IntPtr n_SetNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notification)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string notification = global::Android.Runtime.JNIEnv.GetString (native_notification, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNotification (notification));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setNotification' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotification", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetNotification_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetNotification (string notification)
			{
				// Sets the notification text on the Java object and returns the object Java's
				// setter returns.
				const string __id = "setNotification.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				IntPtr native_notification = JNIEnv.NewString (notification);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_notification);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_notification);
				}
			}

			/// <summary>
			/// Delegate cache for setSearchable, taking a JNI boolean.
			/// </summary>
			static Delegate cb_setSearchable_Z;
#pragma warning disable 0169
			static Delegate GetSetSearchable_ZHandler ()
			{
				if (cb_setSearchable_Z == null)
					cb_setSearchable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetSearchable_Z);
				return cb_setSearchable_Z;
			}

			/// <summary>
			/// The boolean arrives by value and is passed straight to the managed SetSearchable.
			/// </summary>
			static IntPtr n_SetSearchable_Z (IntPtr jnienv, IntPtr native__this, bool searchable)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSearchable (searchable));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setSearchable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSearchable", "(Z)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetSearchable_ZHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetSearchable (bool searchable)
			{
				// Sets the searchable flag. A bool is stored in the argument slot as a JNI
				// boolean, so there is no reference to create or delete.
				const string __id = "setSearchable.(Z)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (searchable);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setSilenceAll.
			/// </summary>
			static Delegate cb_setSilenceAll_Z;
#pragma warning disable 0169
			static Delegate GetSetSilenceAll_ZHandler ()
			{
				if (cb_setSilenceAll_Z == null)
					cb_setSilenceAll_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetSilenceAll_Z);
				return cb_setSilenceAll_Z;
			}

			/// <summary>
			/// Passes the boolean from Java to the managed SetSilenceAll and returns its result as
			/// a local reference.
			/// </summary>
			static IntPtr n_SetSilenceAll_Z (IntPtr jnienv, IntPtr native__this, bool silenceAll)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSilenceAll (silenceAll));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setSilenceAll' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSilenceAll", "(Z)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetSilenceAll_ZHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetSilenceAll (bool silenceAll)
			{
				// Sets the silence-all flag on the Java object and returns the parameter object
				// for chaining.
				const string __id = "setSilenceAll.(Z)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (silenceAll);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setVisable.
			/// </summary>
			static Delegate cb_setVisable_Z;
#pragma warning disable 0169
			static Delegate GetSetVisable_ZHandler ()
			{
				if (cb_setVisable_Z == null)
					cb_setVisable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetVisable_Z);
				return cb_setVisable_Z;
			}

			/// <summary>
			/// Forwards the boolean from Java to the managed SetVisable.
			/// </summary>
			static IntPtr n_SetVisable_Z (IntPtr jnienv, IntPtr native__this, bool visable)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetVisable (visable));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyGroupInfoParam']/method[@name='setVisable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisable", "(Z)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;", "GetSetVisable_ZHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam SetVisable (bool visable)
			{
				// Sets the visable flag through Java's setVisable and returns the resulting
				// parameter object.
				const string __id = "setVisable.(Z)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (visable);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']"
		[global::System.Obsolete("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam", DoNotGenerateAcw=true)]
		public class ModifyMemberInfoParam : global::Java.Lang.Object
		{
			/// <summary>
			/// Peer table for the inner ModifyMemberInfoParam Java class, holding method IDs for
			/// its getters and setters separately from the other classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam", typeof (ModifyMemberInfoParam));

			/// <summary>
			/// JNI class handle for ModifyMemberInfoParam, used as its threshold class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns this nested class's own table for the Invoke* helpers.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type the runtime checks against when a subclass instance makes a call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ModifyMemberInfoParam, such as one returned by a setter.
			/// </summary>
			protected ModifyMemberInfoParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/constructor[@name='TIMGroupManagerExt.ModifyMemberInfoParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe ModifyMemberInfoParam (string groupId, string identifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java object creation when the handle was already set, which happens when
				// construction began on the Java side.
				if (Handle != IntPtr.Zero)
					return;

				// The group ID and identifier become two local references, passed in that order to
				// match the (String, String) constructor descriptor.
				IntPtr native_groupId = JNIEnv.NewString (groupId);
				IntPtr native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_groupId);
					__args [1] = new JniArgumentValue (native_identifier);
					// Starts creation for GetType, so a managed subclass gets an instance of its
					// own Java subclass.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					// Attaches the new reference to this wrapper before the Java constructor
					// finishes, so callbacks during construction find the peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Both constructor string references are deleted once creation has finished or
					// failed.
					JNIEnv.DeleteLocalRef (native_groupId);
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}

			/// <summary>
			/// Delegate cache for this class's getCustomInfo, returning a java.util.Map.
			/// </summary>
			static Delegate cb_getCustomInfo;
#pragma warning disable 0169
			static Delegate GetGetCustomInfoHandler ()
			{
				if (cb_getCustomInfo == null)
					cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomInfo);
				return cb_getCustomInfo;
			}

			/// <summary>
			/// Returns the managed CustomInfo dictionary to Java as a java.util.Map reference.
			/// </summary>
			static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='getCustomInfo' and count(parameter)=0]"
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]> CustomInfo {
				// Wraps the map that Java's getCustomInfo returns as an IDictionary of string keys
				// and byte-array values.
				get {
					const string __id = "getCustomInfo.()Ljava/util/Map;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getFlags on member parameters, returning a long.
			/// </summary>
			static Delegate cb_getFlags;
#pragma warning disable 0169
			static Delegate GetGetFlagsHandler ()
			{
				if (cb_getFlags == null)
					cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFlags);
				return cb_getFlags;
			}

			/// <summary>
			/// Returns the managed Flags to Java as a 64-bit value.
			/// </summary>
			static long n_GetFlags (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Flags;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='getFlags' and count(parameter)=0]"
			[Register ("getFlags", "()J", "GetGetFlagsHandler")]
			public virtual unsafe long Flags {
				// Reads the flags from Java as a primitive long on every access.
				get {
					const string __id = "getFlags.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getGroupId on ModifyMemberInfoParam.
			/// </summary>
			static Delegate cb_getGroupId;
#pragma warning disable 0169
			static Delegate GetGetGroupIdHandler ()
			{
				if (cb_getGroupId == null)
					cb_getGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupId);
				return cb_getGroupId;
			}

			/// <summary>
			/// Hands the managed GroupId back to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GroupId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			public virtual unsafe string GroupId {
				// Reads the group ID given to the constructor back from Java.
				get {
					const string __id = "getGroupId.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getIdentifier.
			/// </summary>
			static Delegate cb_getIdentifier;
#pragma warning disable 0169
			static Delegate GetGetIdentifierHandler ()
			{
				if (cb_getIdentifier == null)
					cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
				return cb_getIdentifier;
			}

			/// <summary>
			/// Returns the managed Identifier to Java as a string reference.
			/// </summary>
			static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Identifier);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			public virtual unsafe string Identifier {
				// Reads the identifier given to the constructor from Java's getIdentifier on every
				// access.
				get {
					const string __id = "getIdentifier.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getNameCard.
			/// </summary>
			static Delegate cb_getNameCard;
#pragma warning disable 0169
			static Delegate GetGetNameCardHandler ()
			{
				if (cb_getNameCard == null)
					cb_getNameCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNameCard);
				return cb_getNameCard;
			}

			/// <summary>
			/// Returns the managed NameCard to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetNameCard (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.NameCard);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='getNameCard' and count(parameter)=0]"
			[Register ("getNameCard", "()Ljava/lang/String;", "GetGetNameCardHandler")]
			public virtual unsafe string NameCard {
				// Reads the name card from Java each time; null comes back as null.
				get {
					const string __id = "getNameCard.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getReceiveMessageOpt, which returns a TIMGroupReceiveMessageOpt
			/// object.
			/// </summary>
			static Delegate cb_getReceiveMessageOpt;
#pragma warning disable 0169
			static Delegate GetGetReceiveMessageOptHandler ()
			{
				if (cb_getReceiveMessageOpt == null)
					cb_getReceiveMessageOpt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceiveMessageOpt);
				return cb_getReceiveMessageOpt;
			}

			/// <summary>
			/// Returns the managed ReceiveMessageOpt to Java as a reference to its Java object.
			/// </summary>
			static IntPtr n_GetReceiveMessageOpt (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ReceiveMessageOpt);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='getReceiveMessageOpt' and count(parameter)=0]"
			[Register ("getReceiveMessageOpt", "()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", "GetGetReceiveMessageOptHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt ReceiveMessageOpt {
				// Wraps the option object returned by Java, taking over the local reference it
				// arrived in.
				get {
					const string __id = "getReceiveMessageOpt.()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getRoleType, whose Java return type is I, a 32-bit int.
			/// </summary>
			static Delegate cb_getRoleType;
#pragma warning disable 0169
			static Delegate GetGetRoleTypeHandler ()
			{
				if (cb_getRoleType == null)
					cb_getRoleType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRoleType);
				return cb_getRoleType;
			}

			/// <summary>
			/// Returns the managed RoleType to Java unchanged.
			/// </summary>
			static int n_GetRoleType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.RoleType;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='getRoleType' and count(parameter)=0]"
			[Register ("getRoleType", "()I", "GetGetRoleTypeHandler")]
			public virtual unsafe int RoleType {
				// Reads the role as a raw int from Java on every access.
				get {
					const string __id = "getRoleType.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getSilence, returning a long.
			/// </summary>
			static Delegate cb_getSilence;
#pragma warning disable 0169
			static Delegate GetGetSilenceHandler ()
			{
				if (cb_getSilence == null)
					cb_getSilence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSilence);
				return cb_getSilence;
			}

			/// <summary>
			/// Returns the managed Silence value to Java as a 64-bit number.
			/// </summary>
			static long n_GetSilence (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Silence;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='getSilence' and count(parameter)=0]"
			[Register ("getSilence", "()J", "GetGetSilenceHandler")]
			public virtual unsafe long Silence {
				// Reads the silence value from Java as a primitive long, with no conversion of
				// units.
				get {
					const string __id = "getSilence.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for setCustomInfo on member parameters, taking a java.util.Map.
			/// </summary>
			static Delegate cb_setCustomInfo_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetSetCustomInfo_Ljava_util_Map_Handler ()
			{
				if (cb_setCustomInfo_Ljava_util_Map_ == null)
					cb_setCustomInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomInfo_Ljava_util_Map_);
				return cb_setCustomInfo_Ljava_util_Map_;
			}

			/// <summary>
			/// Wraps the incoming Java map without taking ownership and calls the managed
			/// SetCustomInfo.
			/// </summary>
			static IntPtr n_SetCustomInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customInfo)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, byte[]> customInfo = global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (native_customInfo, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCustomInfo (customInfo));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='setCustomInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setCustomInfo", "(Ljava/util/Map;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;", "GetSetCustomInfo_Ljava_util_Map_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam SetCustomInfo (global::System.Collections.Generic.IDictionary<string, byte[]> customInfo)
			{
				// Sends the dictionary to Java's setCustomInfo and returns the
				// ModifyMemberInfoParam that Java returns.
				const string __id = "setCustomInfo.(Ljava/util/Map;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;";
				// The map reference made here is deleted in finally, and the managed dictionary is
				// kept alive until Java has returned.
				IntPtr native_customInfo = global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (customInfo);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_customInfo);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_customInfo);
					global::System.GC.KeepAlive (customInfo);
				}
			}

			/// <summary>
			/// Delegate cache for setNameCard.
			/// </summary>
			static Delegate cb_setNameCard_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetNameCard_Ljava_lang_String_Handler ()
			{
				if (cb_setNameCard_Ljava_lang_String_ == null)
					cb_setNameCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNameCard_Ljava_lang_String_);
				return cb_setNameCard_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the name card string from Java and forwards it to the managed setter.
			/// </summary>
			static IntPtr n_SetNameCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nameCard)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string nameCard = global::Android.Runtime.JNIEnv.GetString (native_nameCard, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNameCard (nameCard));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='setNameCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNameCard", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;", "GetSetNameCard_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam SetNameCard (string nameCard)
			{
				// Sets the name card on the Java object; a null nameCard reaches Java as null.
				const string __id = "setNameCard.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;";
				IntPtr native_nameCard = JNIEnv.NewString (nameCard);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_nameCard);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_nameCard);
				}
			}

			/// <summary>
			/// Delegate cache for setReceiveMessageOpt, which takes a TIMGroupReceiveMessageOpt
			/// object.
			/// </summary>
			static Delegate cb_setReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_;
#pragma warning disable 0169
			static Delegate GetSetReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_Handler ()
			{
				if (cb_setReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_ == null)
					cb_setReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_);
				return cb_setReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_;
			}

			/// <summary>
			/// Wraps the option object from Java and returns the managed setter's result to Java as
			/// a local reference.
			/// </summary>
			static IntPtr n_SetReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiveMessageOpt)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt receiveMessageOpt = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt> (native_receiveMessageOpt, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetReceiveMessageOpt (receiveMessageOpt));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='setReceiveMessageOpt' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupReceiveMessageOpt']]"
			[Register ("setReceiveMessageOpt", "(Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;", "GetSetReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam SetReceiveMessageOpt (global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt receiveMessageOpt)
			{
				// Sets the receive-message option and returns the parameter object from Java's
				// setter.
				const string __id = "setReceiveMessageOpt.(Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the option's existing handle, or IntPtr.Zero for null; it is kept
					// alive in finally until the call ends.
					__args [0] = new JniArgumentValue ((receiveMessageOpt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiveMessageOpt).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (receiveMessageOpt);
				}
			}

			/// <summary>
			/// Delegate cache for setRoleType, whose argument is a 32-bit int.
			/// </summary>
			static Delegate cb_setRoleType_I;
#pragma warning disable 0169
			static Delegate GetSetRoleType_IHandler ()
			{
				if (cb_setRoleType_I == null)
					cb_setRoleType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRoleType_I);
				return cb_setRoleType_I;
			}

			/// <summary>
			/// The int arrives by value and is handed straight to the managed SetRoleType.
			/// </summary>
			static IntPtr n_SetRoleType_I (IntPtr jnienv, IntPtr native__this, int roleType)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRoleType (roleType));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='setRoleType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRoleType", "(I)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;", "GetSetRoleType_IHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam SetRoleType (int roleType)
			{
				// Sets the role as a raw int, for example 2 is sent as 2; any meaning or range
				// check is up to Java.
				const string __id = "setRoleType.(I)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (roleType);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setSilence, which takes a long.
			/// </summary>
			static Delegate cb_setSilence_J;
#pragma warning disable 0169
			static Delegate GetSetSilence_JHandler ()
			{
				if (cb_setSilence_J == null)
					cb_setSilence_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetSilence_J);
				return cb_setSilence_J;
			}

			/// <summary>
			/// Forwards the long from Java to the managed SetSilence and returns its result as a
			/// local reference.
			/// </summary>
			static IntPtr n_SetSilence_J (IntPtr jnienv, IntPtr native__this, long silence)
			{
				global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSilence (silence));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupManagerExt']/class[@name='ModifyMemberInfoParam']/method[@name='setSilence' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSilence", "(J)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;", "GetSetSilence_JHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam SetSilence (long silence)
			{
				// Sets the silence value on the Java object as a 64-bit number and returns the
				// parameter object for chaining.
				const string __id = "setSilence.(J)Lcom/tencent/imsdk/ext/group/TIMGroupManagerExt$ModifyMemberInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (silence);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupManagerExt.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
