using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupManager", DoNotGenerateAcw=true)]
	public class TIMGroupManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_ADD_OPTION']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_ADD_OPTION")]
		public const int TimGetGroupBaseInfoFlagAddOption = (int) 8192;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_APP_ID']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_APP_ID")]
		public const int TimGetGroupBaseInfoFlagAppId = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_CREATE_TIME']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_CREATE_TIME")]
		public const int TimGetGroupBaseInfoFlagCreateTime = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_FACE_URL']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_FACE_URL")]
		public const int TimGetGroupBaseInfoFlagFaceUrl = (int) 4096;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_GROUP_TYPE']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_GROUP_TYPE")]
		public const int TimGetGroupBaseInfoFlagGroupType = (int) 16384;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_INTRODUCTION']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_INTRODUCTION")]
		public const int TimGetGroupBaseInfoFlagIntroduction = (int) 2048;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_LAST_MSG']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_LAST_MSG")]
		public const int TimGetGroupBaseInfoFlagLastMsg = (int) 32768;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_LAST_MSG_TIME']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_LAST_MSG_TIME")]
		public const int TimGetGroupBaseInfoFlagLastMsgTime = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_MAX_MEMBER_NUM']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_MAX_MEMBER_NUM")]
		public const int TimGetGroupBaseInfoFlagMaxMemberNum = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_MEMBER_NUM']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_MEMBER_NUM")]
		public const int TimGetGroupBaseInfoFlagMemberNum = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_NAME']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_NAME")]
		public const int TimGetGroupBaseInfoFlagName = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_NEXT_MSG_SEQ']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_NEXT_MSG_SEQ")]
		public const int TimGetGroupBaseInfoFlagNextMsgSeq = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_NOTIFICATION']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_NOTIFICATION")]
		public const int TimGetGroupBaseInfoFlagNotification = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_OWNER_UIN']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_OWNER_UIN")]
		public const int TimGetGroupBaseInfoFlagOwnerUin = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_SEQ']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_SEQ")]
		public const int TimGetGroupBaseInfoFlagSeq = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_BASE_INFO_FLAG_TIME']"
		[Register ("TIM_GET_GROUP_BASE_INFO_FLAG_TIME")]
		public const int TimGetGroupBaseInfoFlagTime = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_MEM_INFO_FLAG_JOIN_TIME']"
		[Register ("TIM_GET_GROUP_MEM_INFO_FLAG_JOIN_TIME")]
		public const int TimGetGroupMemInfoFlagJoinTime = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_MEM_INFO_FLAG_MSG_FLAG']"
		[Register ("TIM_GET_GROUP_MEM_INFO_FLAG_MSG_FLAG")]
		public const int TimGetGroupMemInfoFlagMsgFlag = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_MEM_INFO_FLAG_NAME_CARD']"
		[Register ("TIM_GET_GROUP_MEM_INFO_FLAG_NAME_CARD")]
		public const int TimGetGroupMemInfoFlagNameCard = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_MEM_INFO_FLAG_ROLE_INFO']"
		[Register ("TIM_GET_GROUP_MEM_INFO_FLAG_ROLE_INFO")]
		public const int TimGetGroupMemInfoFlagRoleInfo = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/field[@name='TIM_GET_GROUP_MEM_INFO_FLAG_SHUTUP_TIME']"
		[Register ("TIM_GET_GROUP_MEM_INFO_FLAG_SHUTUP_TIME")]
		public const int TimGetGroupMemInfoFlagShutupTime = (int) 16;

		/// <summary>
		/// Adopts an existing Java object instead of creating one. The runtime uses this form when
		/// GetObject, as in Instance or the n_ methods, meets a handle that has no managed peer
		/// yet. The transfer argument decides whether the wrapper takes over the caller's reference
		/// or makes its own. The class has no public constructor, so managed code obtains the
		/// manager through Instance or receives it from Java.
		/// </summary>
		protected TIMGroupManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member of this class. Each InstanceMethods or StaticMethods call passes
		/// a key of the form name.signature, and _members resolves the JNI method ID from that key.
		/// A key that does not match a Java method exactly fails when that member is first called,
		/// not when the class loads.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/TIMGroupManager", typeof (TIMGroupManager));

		/// <summary>
		/// Raw JNI class handle taken from _members, and the value ThresholdClass returns. The new
		/// modifier hides the Java.Lang.Object member of the same name, so this type reports its
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Hands the base class this type's lookup table, so code in Java.Lang.Object resolves
		/// members against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime where the bound type ends. When an
		/// instance's runtime type is exactly this one, the InvokeVirtual calls dispatch virtually
		/// in Java. For a managed subclass they call this class's Java implementation
		/// non-virtually, so an override that calls base reaches the Java body instead of looping
		/// back into itself through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// ManagedPeerType is the type given to XAPeerMembers above, TIMGroupManager itself, so any
		/// managed subclass compares as different from it.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='getInstance' and count(parameter)=0]"
		[Register ("getInstance", "()Lcom/tencent/imsdk/TIMGroupManager;", "")]
		public static unsafe global::Com.Tencent.Imsdk.TIMGroupManager Instance {
			get {

				// getInstance takes no parameters, so no argument block is passed. The static call
				// runs on every read of Instance, and nothing is cached on the managed side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/tencent/imsdk/TIMGroupManager;", null);
				// TransferLocalRef gives the returned local reference to GetObject, which releases
				// it after finding or creating the wrapper. If a managed peer for that Java object
				// is already registered, that same wrapper is returned, so repeated reads can
				// yield one instance.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java invoke applyJoinGroup on a managed subclass. It stays
		/// null until the runtime first asks for it through the handler name in the Register
		/// attribute on ApplyJoinGroup.
		/// </summary>
		static Delegate cb_applyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate the first time it is requested and returns the same instance
		/// afterwards. JNINativeWrapper.CreateDelegate wraps n_ApplyJoinGroup so that a managed
		/// exception thrown by an override is passed to Java at the boundary instead of unwinding
		/// through native frames.
		/// </summary>
		static Delegate GetApplyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// The cast fixes the native shape, and its letters line up with n_ApplyJoinGroup's
			// parameters. P and P stand for the JNI environment and the Java this, then L, L and L
			// for groupId, reason and cb. The V after the underscore is the void return.
			if (cb_applyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_applyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ApplyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_applyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java enters here. The handles belong to the JNI call frame that Java set up, so every
		/// conversion below uses DoNotTransfer and nothing in this method deletes a reference; the
		/// frame releases them when the method returns.
		/// </summary>
		static void n_ApplyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_reason, IntPtr native_cb)
		{
			// Finds the managed object registered for the Java receiver. The trailing ! only
			// silences the nullable warning and performs no runtime check.
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java text into a managed string, so groupId stays usable after
			// the JNI frame and its references are gone.
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			string? reason = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			// The callback handle is resolved as the ITIMCallBack interface. If it refers to a
			// Java object with no managed peer, GetObject builds a wrapper for it.
			global::Com.Tencent.Imsdk.ITIMCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual member, so a subclass override receives the converted
			// arguments. If the base body is reached instead, it sends them straight back to Java.
			__this.ApplyJoinGroup (groupId, reason, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='applyJoinGroup' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("applyJoinGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetApplyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ApplyJoinGroup (string? groupId, string? reason, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
		{
			// Each string becomes a new JNI local reference owned by this method. Both are deleted
			// in finally even when the Java call throws, so repeated calls on one thread do not
			// fill its local reference table.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				// The argument block lives on the stack only for this call. Slot order has to
				// follow the signature string exactly: groupId in 0, reason in 1, cb in 2.
				// Swapping the two string slots would still compile but would pass the values the
				// wrong way round.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_reason);
				// A null callback goes over as IntPtr.Zero, which Java sees as null. Otherwise the
				// wrapper's own handle is borrowed rather than duplicated, so finally does not
				// delete it. A callback object not derived from Java.Lang.Object makes this cast
				// throw InvalidCastException before any Java call.
				__args [2] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Resolves the key through _members and invokes applyJoinGroup on this object,
				// with the threshold members deciding between a virtual and a non-virtual call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("applyJoinGroup.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_reason);
				// Keeps the callback wrapper reachable until the Java call has returned, so the
				// collector cannot finalize it while only its raw handle sits in the argument
				// block. The two strings need no KeepAlive because their references are owned here
				// and were deleted just above.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of createGroup on a managed subclass. It is filled on
		/// first request by the handler below.
		/// </summary>
		static Delegate cb_createGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetCreateGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// _JniMarshal_PPLL_V means environment and receiver pointers, two object references
			// for param and cb, and a void return. It must agree with n_CreateGroup's parameter
			// list, which has exactly that shape.
			if (cb_createGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_createGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CreateGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_createGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for createGroup. param is a Java CreateGroupParam and cb a Java value
		/// callback, both borrowed from the call frame.
		/// </summary>
		static void n_CreateGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject resolves the handle to the nested CreateGroupParam wrapper. The ! asserts
			// non-null for the compiler only, so a null Java argument still reaches the managed
			// override as null.
			global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (native_param, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual CreateGroup so a subclass override runs with the rebuilt
			// arguments.
			__this.CreateGroup (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='createGroup' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMGroupManager.CreateGroupParam'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("createGroup", "(Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetCreateGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void CreateGroup (global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? param, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// Both arguments are existing wrappers, so no new local references are created.
			// finally has nothing to delete, only objects to keep alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// param travels as its own handle, or as IntPtr.Zero (Java null) when it is null.
				// Java receives a reference to the same Java object the wrapper holds, not a copy
				// of its fields.
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// The key spells the nested class as TIMGroupManager$CreateGroupParam, the JNI
				// form of nesting, while C# uses a dot. The $ spelling must stay for the lookup to
				// succeed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createGroup.(Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				// Keeps param reachable until createGroup returns, so finalizing its wrapper
				// cannot release the handle in slot 0 while Java is still using it.
				GC.KeepAlive (param);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of deleteGroup on a managed subclass. It stays empty until
		/// its handler is first requested.
		/// </summary>
		static Delegate cb_deleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		static Delegate GetDeleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// The same PPLL_V shape as createGroup, here carrying one reference for groupId and
			// one for cb, with a void return.
			if (cb_deleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_deleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_deleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java entry for deleteGroup. It copies groupId into a managed string, resolves cb, and
		/// calls the virtual DeleteGroup.
		/// </summary>
		static void n_DeleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.DeleteGroup (groupId, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='deleteGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("deleteGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetDeleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void DeleteGroup (string? groupId, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
		{
			// groupId is the only argument that needs a new local reference here; cb reuses its
			// wrapper's handle.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				// A null cb becomes IntPtr.Zero. The deleteGroup key lists the String first and
				// the callback second, matching slots 0 and 1.
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteGroup.(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the groupId reference is released on every
				// path out of the method.
				JNIEnv.DeleteLocalRef (native_groupId);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of deleteGroupMember on a managed subclass.
		/// </summary>
		static Delegate cb_deleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetDeleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// Same PPLL_V shape as createGroup: the param and cb references sit between the two
			// leading pointers and the void return.
			if (cb_deleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_deleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_deleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for deleteGroupMember. It resolves the DeleteMemberParam wrapper and the
		/// value callback and forwards both to the virtual method.
		/// </summary>
		static void n_DeleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam? param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam> (native_param, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.DeleteGroupMember (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='deleteGroupMember' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMGroupManager.DeleteMemberParam'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("deleteGroupMember", "(Lcom/tencent/imsdk/TIMGroupManager$DeleteMemberParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetDeleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void DeleteGroupMember (global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam? param, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// No strings or lists are converted here. The group ID and member list travel inside
			// the Java DeleteMemberParam object that its constructor built.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// deleteGroupMember takes a TIMValueCallBack, unlike deleteGroup's TIMCallBack.
				// The managed parameter type ITIMValueCallBack mirrors that, and the key must keep
				// the value variant.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteGroupMember.(Lcom/tencent/imsdk/TIMGroupManager$DeleteMemberParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				// Holds param and cb reachable until the Java call completes, so neither handle in
				// the block can be released early.
				GC.KeepAlive (param);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getGroupInfo on a managed subclass.
		/// </summary>
		static Delegate cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V again: one reference for the java.util.List of group IDs, one for cb, and a
			// void return.
			if (cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for getGroupInfo. The ID list arrives as a raw java.util.List handle and is
		/// wrapped before the managed call.
		/// </summary>
		static void n_GetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupIdList, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the Java list as IList<string> without taking over the frame's
			// reference (DoNotTransfer), so the override reads the list Java passed.
			global::System.Collections.Generic.IList<string>? groupIdList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_groupIdList, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupInfo (groupIdList, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='getGroupInfo' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("getGroupInfo", "(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupInfo (global::System.Collections.Generic.IList<string>? groupIdList, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// ToLocalJniHandle turns the managed list into a Java list reference owned by this
			// method, and finally deletes it after the call.
			IntPtr native_groupIdList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (groupIdList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupIdList);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGroupInfo.(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				// Releases the list reference made above. KeepAlive then holds groupIdList and cb
				// reachable until the call is fully over.
				JNIEnv.DeleteLocalRef (native_groupIdList);
				GC.KeepAlive (groupIdList);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getGroupList on a managed subclass.
		/// </summary>
		static Delegate cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// _JniMarshal_PPL_V has only the two pointers plus one reference, because getGroupList
			// takes nothing but the callback.
			if (cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for getGroupList; the callback is the only argument to convert before calling
		/// the virtual GetGroupList.
		/// </summary>
		static void n_GetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupList (cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='getGroupList' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("getGroupList", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupList (global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			try {
				// A one-slot argument block holding the callback alone. No local references are
				// created, so finally only keeps cb alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGroupList.(Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getGroupMembers on a managed subclass.
		/// </summary>
		static Delegate cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V: groupId and cb references between the pointers, void return.
			if (cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for getGroupMembers. It copies groupId, resolves the value callback, and
		/// calls the virtual method.
		/// </summary>
		static void n_GetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembers (groupId, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='getGroupMembers' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("getGroupMembers", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembers (string? groupId, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// groupId becomes a local reference that finally deletes; the callback's handle is
			// borrowed from its wrapper.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// getGroupMembers and getSelfInfo share the Java signature String then
				// TIMValueCallBack, so only the method name in the key tells them apart.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGroupMembers.(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getGroupMembersByFilter. With six parameters, it is the
		/// widest method in this class.
		/// </summary>
		static Delegate cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// After the two pointers, _JniMarshal_PPLJLLJL_V reads L groupId, J flags, L filter, L
			// custom, J nextSeq, L cb, then V. Each J marks a 64-bit long passed by value,
			// matching the two long parameters of n_GetGroupMembersByFilter.
			if (cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJLLJL_V) n_GetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry. flags and nextSeq arrive as plain long values and need no conversion; the
		/// four reference parameters are converted as in the other entries.
		/// </summary>
		static void n_GetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, long flags, IntPtr native_filter, IntPtr native_custom, long nextSeq, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// filter is resolved to the TIMGroupMemberRoleFilter wrapper. The ! does not guard
			// against a null handle.
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupMemberRoleFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupMemberRoleFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
			// custom becomes an IList<string> wrapper over the Java list Java passed, without
			// taking over the frame's reference.
			global::System.Collections.Generic.IList<string>? custom = global::Android.Runtime.JavaList<string>.FromJniHandle (native_custom, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembersByFilter (groupId, flags, filter, custom, nextSeq, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='getGroupMembersByFilter' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='com.tencent.imsdk.ext.group.TIMGroupMemberRoleFilter'] and parameter[4][@type='java.util.List'] and parameter[5][@type='long'] and parameter[6][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("getGroupMembersByFilter", "(Ljava/lang/String;JLcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;Ljava/util/List;JLcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembersByFilter (string? groupId, long flags, global::Com.Tencent.Imsdk.Ext.Group.TIMGroupMemberRoleFilter? filter, global::System.Collections.Generic.IList<string>? custom, long nextSeq, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// Two new local references are made, one for the groupId string and, on the next line,
			// one for the custom list. Both are deleted in finally.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_custom = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (custom);
			try {
				// Six slots in signature order: 0 groupId, 1 flags, 2 filter, 3 custom, 4 nextSeq,
				// 5 cb. The two long values are stored directly in their slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_groupId);
				// flags is passed as a Java long. Any int argument widens to long implicitly at
				// the call site; for example, 1 | 2 arrives here as 3.
				__args [1] = new JniArgumentValue (flags);
				__args [2] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [3] = new JniArgumentValue (native_custom);
				// nextSeq is copied into slot 4 as is. No range check is made on it or on flags,
				// so negative values reach Java unchanged.
				__args [4] = new JniArgumentValue (nextSeq);
				__args [5] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGroupMembersByFilter.(Ljava/lang/String;JLcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;Ljava/util/List;JLcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_custom);
				// filter, custom and cb are kept reachable until the call returns. The groupId
				// string needs no KeepAlive because its reference is owned here and was already
				// deleted.
				GC.KeepAlive (filter);
				GC.KeepAlive (custom);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getGroupMembersInfo on a managed subclass.
		/// </summary>
		static Delegate cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLLL_V: three references for groupId, the userIDs list and cb, with a void return.
			if (cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for getGroupMembersInfo. It converts the group ID string and wraps the Java
		/// list of user IDs before calling the virtual method.
		/// </summary>
		static void n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_userIDs, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// The user ID list is wrapped as IList<string> over the Java list; the frame keeps
			// ownership of the incoming reference.
			global::System.Collections.Generic.IList<string>? userIDs = global::Android.Runtime.JavaList<string>.FromJniHandle (native_userIDs, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembersInfo (groupId, userIDs, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='getGroupMembersInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("getGroupMembersInfo", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembersInfo (string? groupId, global::System.Collections.Generic.IList<string>? userIDs, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// Two references are created for this call, the groupId string here and the userIDs
			// list on the next line. finally deletes both whether or not Java throws.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_userIDs = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (userIDs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_userIDs);
				__args [2] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Key order String, List, TIMValueCallBack matches slots 0, 1 and 2 above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGroupMembersInfo.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_userIDs);
				// Keeps the managed list and the callback wrapper reachable until the Java call
				// has finished.
				GC.KeepAlive (userIDs);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getGroupPendencyList on a managed subclass.
		/// </summary>
		static Delegate cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V: a reference for the TIMGroupPendencyGetParam object and one for cb,
			// returning void.
			if (cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for getGroupPendencyList. The request object is resolved to its managed
		/// wrapper before the virtual call.
		/// </summary>
		static void n_GetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam? param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam> (native_param, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupPendencyList (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='getGroupPendencyList' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.ext.group.TIMGroupPendencyGetParam'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("getGroupPendencyList", "(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupPendencyList (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam? param, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// param and cb are both existing wrappers, so nothing is converted and no local
			// references need deleting.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// The parameter type lives in the ext.group package, which the key spells with
				// slashes as com/tencent/imsdk/ext/group.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGroupPendencyList.(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				GC.KeepAlive (param);
				// Holds both wrappers until Java returns, so neither handle in the argument block
				// is released mid-call.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getSelfInfo on a managed subclass.
		/// </summary>
		static Delegate cb_getSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V: groupId and cb references, void return, the same shape as getGroupMembers.
			if (cb_getSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for getSelfInfo. It copies groupId and resolves the value callback before
		/// calling the virtual GetSelfInfo.
		/// </summary>
		static void n_GetSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetSelfInfo (groupId, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='getSelfInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("getSelfInfo", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetSelfInfo_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetSelfInfo (string? groupId, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// groupId becomes a local reference deleted in finally; the callback reuses its
			// wrapper's handle.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Same signature as getGroupMembers; only the method name in this key selects
				// getSelfInfo.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getSelfInfo.(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of inviteGroupMember on a managed subclass.
		/// </summary>
		static Delegate cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetInviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLLL_V: references for groupId, the member list and cb, then a void return.
			if (cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java entry for inviteGroupMember. It converts the group ID and wraps the member list
		/// before calling the virtual method.
		/// </summary>
		static void n_InviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_memList, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// memList is a managed view over the Java list that Java passed; the frame still owns
			// that reference.
			global::System.Collections.Generic.IList<string>? memList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_memList, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMValueCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.InviteGroupMember (groupId, memList, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='inviteGroupMember' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("inviteGroupMember", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetInviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void InviteGroupMember (string? groupId, global::System.Collections.Generic.IList<string>? memList, global::Com.Tencent.Imsdk.ITIMValueCallBack? cb)
		{
			// The group ID string and, on the next line, the managed member list become local
			// references owned here; both are released in finally.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_memList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (memList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_memList);
				__args [2] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Key order String, List, TIMValueCallBack matches slots 0 to 2, the same layout
				// as getGroupMembersInfo under a different method name.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("inviteGroupMember.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_memList);
				// Keeps memList and cb reachable until Java has finished with the call.
				GC.KeepAlive (memList);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of modifyGroupInfo on a managed subclass.
		/// </summary>
		static Delegate cb_modifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		static Delegate GetModifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLL_V: a ModifyGroupInfoParam reference and a cb reference, with a void return.
			if (cb_modifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ModifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java entry for modifyGroupInfo. It resolves the parameter object and the plain callback
		/// and forwards both to the virtual method.
		/// </summary>
		static void n_ModifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (native_param, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyGroupInfo (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='modifyGroupInfo' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMGroupManager.ModifyGroupInfoParam'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("modifyGroupInfo", "(Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyGroupInfo (global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? param, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
		{
			// Nothing to convert: everything to change travels inside the Java
			// ModifyGroupInfoParam object, and both arguments reuse their wrappers' handles.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// modifyGroupInfo takes a TIMCallBack rather than a value callback, which the
				// ITIMCallBack parameter type and the key both reflect.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("modifyGroupInfo.(Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
			} finally {
				// Keeps param and cb reachable until the Java call returns.
				GC.KeepAlive (param);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of modifyGroupOwner on a managed subclass.
		/// </summary>
		static Delegate cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		static Delegate GetModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLLL_V: references for groupId, userID and cb, returning void.
			if (cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java entry for modifyGroupOwner. It copies both strings and resolves the callback before
		/// calling the virtual method.
		/// </summary>
		static void n_ModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_userID, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			string? userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyGroupOwner (groupId, userID, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='modifyGroupOwner' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("modifyGroupOwner", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyGroupOwner (string? groupId, string? userID, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
		{
			// Two string references are created, groupId here and userID on the next line; finally
			// deletes both.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// groupId goes in slot 0 and userID in slot 1. Both are strings, so swapping them
				// would compile but send the values reversed.
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_userID);
				__args [2] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("modifyGroupOwner.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_userID);
				// Only the callback wrapper needs KeepAlive; the two strings' references are owned
				// and deleted here.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of modifyMemberInfo on a managed subclass.
		/// </summary>
		static Delegate cb_modifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		static Delegate GetModifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLL_V: a ModifyMemberInfoParam reference and a cb reference, void return.
			if (cb_modifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ModifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java entry for modifyMemberInfo. It resolves the parameter wrapper and the plain
		/// callback, then calls the virtual method.
		/// </summary>
		static void n_ModifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam? param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (native_param, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyMemberInfo (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='modifyMemberInfo' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMGroupManager.ModifyMemberInfoParam'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("modifyMemberInfo", "(Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyMemberInfo (global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam? param, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
		{
			// Both arguments are borrowed wrapper handles, so no references are created or
			// deleted; the member's group, user and changes all live in param.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Takes a TIMCallBack, like modifyGroupInfo, not the value callback used by the
				// query methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("modifyMemberInfo.(Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
			} finally {
				// Keeps param and cb reachable until Java returns.
				GC.KeepAlive (param);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of queryGroupInfo on a managed subclass.
		/// </summary>
		static Delegate cb_queryGroupInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetQueryGroupInfo_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_L has one reference in, groupId, and an L after the underscore. This
			// entry therefore returns an object reference to Java instead of void.
			if (cb_queryGroupInfo_Ljava_lang_String_ == null)
				cb_queryGroupInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QueryGroupInfo_Ljava_lang_String_);
			return cb_queryGroupInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for queryGroupInfo. The managed result is turned into a new local reference
		/// that JNI hands to Java as the method's return value.
		/// </summary>
		static IntPtr n_QueryGroupInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates the reference Java receives; JNI releases it with the frame
			// after the value has been returned.
			return JNIEnv.ToLocalJniHandle (__this.QueryGroupInfo (groupId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='queryGroupInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("queryGroupInfo", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupDetailInfo;", "GetQueryGroupInfo_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo? QueryGroupInfo (string? groupId)
		{
			// groupId is the only argument and gets a local reference that finally deletes.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_groupId);
				// Synchronous: the Java result comes back as this call's return value rather than
				// through a callback, as a local reference inside __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("queryGroupInfo.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupDetailInfo;", this, __args);
				// TransferLocalRef lets GetObject take over the returned reference while finding
				// or creating the TIMGroupDetailInfo wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is deleted here. The result reference was already
				// handed to GetObject above, so deleting it again is not needed.
				JNIEnv.DeleteLocalRef (native_groupId);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of quitGroup on a managed subclass.
		/// </summary>
		static Delegate cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		static Delegate GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLL_V: groupId and cb references, void return.
			if (cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_QuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java entry for quitGroup. It copies groupId, resolves the callback, and calls the
		/// virtual QuitGroup.
		/// </summary>
		static void n_QuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.QuitGroup (groupId, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='quitGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("quitGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void QuitGroup (string? groupId, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
		{
			// groupId becomes a local reference deleted in finally; cb's handle is borrowed from
			// its wrapper.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Same Java signature as deleteGroup, String then TIMCallBack; the method name in
				// the key is what selects quitGroup.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("quitGroup.(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of reportGroupPendency on a managed subclass.
		/// </summary>
		static Delegate cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		static Delegate GetReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// _JniMarshal_PPJL_V: after the pointers, J for the long timestamp and L for cb, then
			// a void return.
			if (cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ == null)
				cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_ReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_);
			return cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java entry. timestamp arrives as a plain long, so only the callback needs converting.
		/// </summary>
		static void n_ReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, long timestamp, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMGroupManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.ITIMCallBack? cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ReportGroupPendency (timestamp, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager']/method[@name='reportGroupPendency' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("reportGroupPendency", "(JLcom/tencent/imsdk/TIMCallBack;)V", "GetReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ReportGroupPendency (long timestamp, global::Com.Tencent.Imsdk.ITIMCallBack? cb)
		{
			// No references are created, because the timestamp is a primitive and the callback
			// reuses its wrapper's handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The long goes into slot 0 unchanged; no range or sign check is made before Java
				// receives it.
				__args [0] = new JniArgumentValue (timestamp);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reportGroupPendency.(JLcom/tencent/imsdk/TIMCallBack;)V", this, __args);
			} finally {
				GC.KeepAlive (cb);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']"
		[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupManager$CreateGroupParam", DoNotGenerateAcw=true)]
		public class CreateGroupParam : global::Java.Lang.Object {
			/// <summary>
			/// Adopts an existing Java CreateGroupParam, as when GetObject wraps the object
			/// returned by a fluent setter below or the argument Java passes into n_CreateGroup.
			/// </summary>
			protected CreateGroupParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for the nested Java class. The $ in the name is the JNI spelling of the
			/// nesting, and typeof names the managed peer type used by ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/TIMGroupManager$CreateGroupParam", typeof (TIMGroupManager.CreateGroupParam));

			/// <summary>
			/// JNI class handle of the nested Java class, returned by ThresholdClass; new hides the
			/// base member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Points base Java.Lang.Object code at this nested class's lookup table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, lets the InvokeVirtual calls below pick a non-virtual Java call
			/// when the instance is a managed subclass of CreateGroupParam.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed peer type is CreateGroupParam, the type registered in _members above.
			/// </summary>
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/constructor[@name='TIMGroupManager.CreateGroupParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe CreateGroupParam (string? type, string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means the Java object already exists, as when Java itself
				// constructs an instance of a managed subclass and the runtime activates its peer.
				// Creating a second Java object would leave the wrapper tied to the wrong one, so
				// the constructor stops.
				if (Handle != IntPtr.Zero)
					return;

			// type and name become local references, passed to the Java constructor in that order
			// and deleted in finally.
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_type);
					__args [1] = new JniArgumentValue (native_name);
					// StartCreateInstance creates the Java object for GetType(), so a managed
					// subclass gets its own Java type rather than this bound one. The signature
					// string must list the same two String parameters as the argument block.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
					// Binds the returned reference to this wrapper, which takes ownership of it;
					// from here on Handle is non-zero.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same arguments. It must come after
					// SetHandle, because it works on this already-bound object.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// The Java constructor has its copies by now, so both string references can
					// go.
					JNIEnv.DeleteLocalRef (native_type);
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Delegate cache used when Java calls getAddOption on a managed subclass.
			/// </summary>
			static Delegate cb_getAddOption;
#pragma warning disable 0169
			static Delegate GetGetAddOptionHandler ()
			{
				// _JniMarshal_PP_L: no parameters beyond the two pointers, and an object reference
				// returned.
				if (cb_getAddOption == null)
					cb_getAddOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddOption);
				return cb_getAddOption;
			}

			/// <summary>
			/// Java entry for getAddOption. It returns the managed AddOption as a new local
			/// reference that Java receives as the method result.
			/// </summary>
			static IntPtr n_GetAddOption (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AddOption);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getAddOption' and count(parameter)=0]"
			[Register ("getAddOption", "()Lcom/tencent/imsdk/TIMGroupAddOpt;", "GetGetAddOptionHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupAddOpt AddOption {
				get {

					// Asks Java on every access; no managed field stores the option, so a change
					// made through setAddOption shows up at the next read.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAddOption.()Lcom/tencent/imsdk/TIMGroupAddOpt;", this, null);
					// GetObject takes over the returned reference and produces the TIMGroupAddOpt
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getCustomInfo on a managed subclass.
			/// </summary>
			static Delegate cb_getCustomInfo;
#pragma warning disable 0169
			static Delegate GetGetCustomInfoHandler ()
			{
				if (cb_getCustomInfo == null)
					cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomInfo);
				return cb_getCustomInfo;
			}

			/// <summary>
			/// Java entry for getCustomInfo. It converts the managed dictionary into a Java map
			/// reference that is returned to the Java caller.
			/// </summary>
			static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// JavaDictionary<string, byte[]>.ToLocalJniHandle builds the java.util.Map
				// reference from the override's IDictionary.
				return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getCustomInfo' and count(parameter)=0]"
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]>? CustomInfo {
				get {

					// Reads the Java map each time; there is no managed cache.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomInfo.()Ljava/util/Map;", this, null);
					// FromJniHandle with TransferLocalRef wraps the returned java.util.Map as
					// IDictionary<string, byte[]> and takes over the local reference.
					return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getFaceUrl on a managed subclass.
			/// </summary>
			static Delegate cb_getFaceUrl;
#pragma warning disable 0169
			static Delegate GetGetFaceUrlHandler ()
			{
				if (cb_getFaceUrl == null)
					cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceUrl);
				return cb_getFaceUrl;
			}

			/// <summary>
			/// Java entry for getFaceUrl. NewString makes a local reference to a Java string
			/// holding FaceUrl's value, which Java receives as the return value.
			/// </summary>
			static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.FaceUrl);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getFaceUrl' and count(parameter)=0]"
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			public virtual unsafe string? FaceUrl {
				get {

					// No arguments, so null is passed for the block; the string returns as a local
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFaceUrl.()Ljava/lang/String;", this, null);
					// GetString copies the Java text and, because of TransferLocalRef, deletes the
					// local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getGroupId on a managed subclass.
			/// </summary>
			static Delegate cb_getGroupId;
#pragma warning disable 0169
			static Delegate GetGetGroupIdHandler ()
			{
				if (cb_getGroupId == null)
					cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupId);
				return cb_getGroupId;
			}

			/// <summary>
			/// Java entry for getGroupId; it returns the managed GroupId as a new Java string
			/// reference.
			/// </summary>
			static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.GroupId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			public virtual unsafe string? GroupId {
				get {

					// Fetches the ID from Java on each read; nothing is stored in the wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupId.()Ljava/lang/String;", this, null);
					// Copies the text and then releases the returned reference, as
					// TransferLocalRef directs.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getGroupName on a managed subclass.
			/// </summary>
			static Delegate cb_getGroupName;
#pragma warning disable 0169
			static Delegate GetGetGroupNameHandler ()
			{
				if (cb_getGroupName == null)
					cb_getGroupName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupName);
				return cb_getGroupName;
			}

			/// <summary>
			/// Java entry for getGroupName; it returns GroupName as a new Java string reference.
			/// </summary>
			static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.GroupName);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getGroupName' and count(parameter)=0]"
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			public virtual unsafe string? GroupName {
				get {

					// Reads the name from the Java object each time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getGroupType on a managed subclass.
			/// </summary>
			static Delegate cb_getGroupType;
#pragma warning disable 0169
			static Delegate GetGetGroupTypeHandler ()
			{
				if (cb_getGroupType == null)
					cb_getGroupType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupType);
				return cb_getGroupType;
			}

			/// <summary>
			/// Java entry for getGroupType; it returns GroupType as a new Java string reference.
			/// </summary>
			static IntPtr n_GetGroupType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.GroupType);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getGroupType' and count(parameter)=0]"
			[Register ("getGroupType", "()Ljava/lang/String;", "GetGetGroupTypeHandler")]
			public virtual unsafe string? GroupType {
				get {

					// The type is kept only on the Java object; each read crosses JNI again.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupType.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getIntroduction on a managed subclass.
			/// </summary>
			static Delegate cb_getIntroduction;
#pragma warning disable 0169
			static Delegate GetGetIntroductionHandler ()
			{
				if (cb_getIntroduction == null)
					cb_getIntroduction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntroduction);
				return cb_getIntroduction;
			}

			/// <summary>
			/// Java entry for getIntroduction; it returns Introduction as a new Java string
			/// reference.
			/// </summary>
			static IntPtr n_GetIntroduction (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Introduction);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getIntroduction' and count(parameter)=0]"
			[Register ("getIntroduction", "()Ljava/lang/String;", "GetGetIntroductionHandler")]
			public virtual unsafe string? Introduction {
				get {

					// Reads the introduction text from Java on every access.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIntroduction.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getMaxMemberNum on a managed subclass.
			/// </summary>
			static Delegate cb_getMaxMemberNum;
#pragma warning disable 0169
			static Delegate GetGetMaxMemberNumHandler ()
			{
				// _JniMarshal_PP_J: no arguments, and a J return, a 64-bit long handed back by
				// value.
				if (cb_getMaxMemberNum == null)
					cb_getMaxMemberNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxMemberNum);
				return cb_getMaxMemberNum;
			}

			/// <summary>
			/// Java entry for getMaxMemberNum. It returns the managed long directly; primitive
			/// results need no reference handling.
			/// </summary>
			static long n_GetMaxMemberNum (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.MaxMemberNum;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getMaxMemberNum' and count(parameter)=0]"
			[Register ("getMaxMemberNum", "()J", "GetGetMaxMemberNumHandler")]
			public virtual unsafe long MaxMemberNum {
				get {
					// The key is held in a constant because it is used once, with no arguments.
					const string __id = "getMaxMemberNum.()J";
				
					// InvokeVirtualInt64Method returns the long itself, so no handle needs
					// releasing afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getMembers on a managed subclass.
			/// </summary>
			static Delegate cb_getMembers;
#pragma warning disable 0169
			static Delegate GetGetMembersHandler ()
			{
				if (cb_getMembers == null)
					cb_getMembers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMembers);
				return cb_getMembers;
			}

			/// <summary>
			/// Java entry for getMembers. It converts the managed member list into a Java list
			/// reference returned to the caller.
			/// </summary>
			static IntPtr n_GetMembers (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// JavaList<TIMGroupMemberInfo>.ToLocalJniHandle builds the java.util.List
				// reference from the override's IList.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMGroupMemberInfo>.ToLocalJniHandle (__this.Members);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getMembers' and count(parameter)=0]"
			[Register ("getMembers", "()Ljava/util/List;", "GetGetMembersHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMGroupMemberInfo>? Members {
				get {

					// Reads the member list from Java each time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMembers.()Ljava/util/List;", this, null);
					// FromJniHandle wraps the returned java.util.List as IList<TIMGroupMemberInfo>
					// and takes over its local reference.
					return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMGroupMemberInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getNotification on a managed subclass.
			/// </summary>
			static Delegate cb_getNotification;
#pragma warning disable 0169
			static Delegate GetGetNotificationHandler ()
			{
				if (cb_getNotification == null)
					cb_getNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotification);
				return cb_getNotification;
			}

			/// <summary>
			/// Java entry for getNotification; it returns Notification as a new Java string
			/// reference.
			/// </summary>
			static IntPtr n_GetNotification (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Notification);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='getNotification' and count(parameter)=0]"
			[Register ("getNotification", "()Ljava/lang/String;", "GetGetNotificationHandler")]
			public virtual unsafe string? Notification {
				get {

					// Reads the notification text from Java on every access.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNotification.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setAddOption on a managed subclass.
			/// </summary>
			static Delegate cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_;
#pragma warning disable 0169
			static Delegate GetSetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_Handler ()
			{
				// _JniMarshal_PPL_L: one reference in for the option, and a reference out for the
				// returned builder.
				if (cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ == null)
					cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_);
				return cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_;
			}

			/// <summary>
			/// Java entry for setAddOption. The option arrives as a reference, and the managed
			/// setter's result goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_SetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Tencent.Imsdk.TIMGroupAddOpt? option = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (native_option, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAddOption (option));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setAddOption' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupAddOpt']]"
			[Register ("setAddOption", "(Lcom/tencent/imsdk/TIMGroupAddOpt;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetAddOption (global::Com.Tencent.Imsdk.TIMGroupAddOpt? option)
			{
				// Fluent setter: the Java method returns a CreateGroupParam. If that is this same
				// Java object, GetObject hands back this wrapper, so a chain of setters stays on
				// one managed instance.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null option is sent as IntPtr.Zero; otherwise its wrapper's handle is
					// borrowed, so there is nothing to delete in finally.
					__args [0] = new JniArgumentValue ((option == null) ? IntPtr.Zero : ((global::Java.Lang.Object) option).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAddOption.(Lcom/tencent/imsdk/TIMGroupAddOpt;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					// TransferLocalRef lets GetObject take over the returned builder reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the option wrapper reachable until Java returns.
					GC.KeepAlive (option);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setCustomInfo(String, byte[]) on a managed
			/// subclass.
			/// </summary>
			static Delegate cb_setCustomInfo_Ljava_lang_String_arrayB;
#pragma warning disable 0169
			static Delegate GetSetCustomInfo_Ljava_lang_String_arrayBHandler ()
			{
				// _JniMarshal_PPLL_L: references for key and the byte array, with the builder
				// returned as a reference.
				if (cb_setCustomInfo_Ljava_lang_String_arrayB == null)
					cb_setCustomInfo_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetCustomInfo_Ljava_lang_String_arrayB);
				return cb_setCustomInfo_Ljava_lang_String_arrayB;
			}

			/// <summary>
			/// Java entry for setCustomInfo. It copies the key and the bytes into managed values,
			/// calls the override, and returns its result.
			/// </summary>
			static IntPtr n_SetCustomInfo_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
				// GetArray copies the Java byte array into a new managed byte[]; the override
				// works on that copy, not on Java memory.
				byte[]? value = (byte[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// The override runs before the copy-back below, so any edits it makes to value are
				// what gets written back.
				var __ret = JNIEnv.ToLocalJniHandle (__this.SetCustomInfo (key, value));
				// Copies the managed array back into the Java array after the override, so bytes
				// the override changed in value become visible to the Java caller, which still
				// holds native_value. A null array skips the copy.
				if (value != null)
					JNIEnv.CopyArray (value, native_value);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setCustomInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
			[Register ("setCustomInfo", "(Ljava/lang/String;[B)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetCustomInfo_Ljava_lang_String_arrayBHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetCustomInfo (string? key, byte[]? value)
			{
				// key becomes a local reference deleted in finally.
				IntPtr native_key = JNIEnv.NewString (key);
				// NewArray copies value into a new Java byte array reference; for example, a
				// 3-byte array becomes a Java byte[3] with the same contents.
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_value);
					// Key order String then byte[] ([B in JNI) matches slots 0 and 1.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCustomInfo.(Ljava/lang/String;[B)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					// The returned builder reference is taken over by GetObject.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					// When value is non-null, the Java array's contents are copied back into value
					// before its reference is deleted. If the Java setter changed bytes in the
					// array, value reflects that after the call returns.
					if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
					}
					// Keeps the managed array reachable through the copy-back.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setFaceUrl on a managed subclass.
			/// </summary>
			static Delegate cb_setFaceUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetFaceUrl_Ljava_lang_String_Handler ()
			{
				// PPL_L: one string reference in, the builder reference out.
				if (cb_setFaceUrl_Ljava_lang_String_ == null)
					cb_setFaceUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFaceUrl_Ljava_lang_String_);
				return cb_setFaceUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setFaceUrl. It copies url, calls the override, and returns the
			/// builder as a new local reference.
			/// </summary>
			static IntPtr n_SetFaceUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFaceUrl (url));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setFaceUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFaceUrl", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetFaceUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetFaceUrl (string? url)
			{
				// url becomes a local reference that finally deletes.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFaceUrl.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					// Returns the builder Java gave back, so calls can be chained.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setGroupId on a managed subclass.
			/// </summary>
			static Delegate cb_setGroupId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetGroupId_Ljava_lang_String_Handler ()
			{
				if (cb_setGroupId_Ljava_lang_String_ == null)
					cb_setGroupId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGroupId_Ljava_lang_String_);
				return cb_setGroupId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setGroupId. It copies groupId, calls the override, and returns its
			/// builder to Java.
			/// </summary>
			static IntPtr n_SetGroupId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetGroupId (groupId));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupId", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetGroupId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetGroupId (string? groupId)
			{
				// groupId becomes a local reference that finally deletes.
				IntPtr native_groupId = JNIEnv.NewString (groupId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupId);
					// The setter returns the builder rather than void, which is why
					// InvokeVirtualObjectMethod is used here.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setGroupId.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupId);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setGroupName on a managed subclass.
			/// </summary>
			static Delegate cb_setGroupName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetGroupName_Ljava_lang_String_Handler ()
			{
				if (cb_setGroupName_Ljava_lang_String_ == null)
					cb_setGroupName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGroupName_Ljava_lang_String_);
				return cb_setGroupName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setGroupName. It copies the name, calls the override, and returns its
			/// builder to Java.
			/// </summary>
			static IntPtr n_SetGroupName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupName)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? groupName = JNIEnv.GetString (native_groupName, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetGroupName (groupName));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setGroupName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupName", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetGroupName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetGroupName (string? groupName)
			{
				// The name becomes a local reference, released in finally.
				IntPtr native_groupName = JNIEnv.NewString (groupName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setGroupName.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupName);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setGroupType on a managed subclass.
			/// </summary>
			static Delegate cb_setGroupType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetGroupType_Ljava_lang_String_Handler ()
			{
				if (cb_setGroupType_Ljava_lang_String_ == null)
					cb_setGroupType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGroupType_Ljava_lang_String_);
				return cb_setGroupType_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setGroupType. It copies the type string, calls the override, and
			/// returns its builder.
			/// </summary>
			static IntPtr n_SetGroupType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetGroupType (groupType));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setGroupType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupType", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetGroupType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetGroupType (string? groupType)
			{
				// The type string becomes a local reference, released in finally.
				IntPtr native_groupType = JNIEnv.NewString (groupType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupType);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setGroupType.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupType);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setIntroduction on a managed subclass.
			/// </summary>
			static Delegate cb_setIntroduction_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetIntroduction_Ljava_lang_String_Handler ()
			{
				if (cb_setIntroduction_Ljava_lang_String_ == null)
					cb_setIntroduction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIntroduction_Ljava_lang_String_);
				return cb_setIntroduction_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setIntroduction. It copies the text, calls the override, and returns
			/// its builder.
			/// </summary>
			static IntPtr n_SetIntroduction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_introduction)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? introduction = JNIEnv.GetString (native_introduction, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetIntroduction (introduction));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setIntroduction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIntroduction", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetIntroduction_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetIntroduction (string? introduction)
			{
				// The introduction becomes a local reference, released in finally.
				IntPtr native_introduction = JNIEnv.NewString (introduction);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_introduction);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIntroduction.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_introduction);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setMaxMemberNum on a managed subclass.
			/// </summary>
			static Delegate cb_setMaxMemberNum_J;
#pragma warning disable 0169
			static Delegate GetSetMaxMemberNum_JHandler ()
			{
				// _JniMarshal_PPJ_L: a long in by value and a builder reference out.
				if (cb_setMaxMemberNum_J == null)
					cb_setMaxMemberNum_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetMaxMemberNum_J);
				return cb_setMaxMemberNum_J;
			}

			/// <summary>
			/// Java entry for setMaxMemberNum. The long needs no conversion, and only the returned
			/// builder becomes a reference.
			/// </summary>
			static IntPtr n_SetMaxMemberNum_J (IntPtr jnienv, IntPtr native__this, long maxMemberNum)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetMaxMemberNum (maxMemberNum));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setMaxMemberNum' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxMemberNum", "(J)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetMaxMemberNum_JHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetMaxMemberNum (long maxMemberNum)
			{
				// The long goes into the block by value, so no reference is created and the
				// finally block below is empty.
				const string __id = "setMaxMemberNum.(J)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (maxMemberNum);
					// Passes the value through unchecked; any range rule is left to Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setMembers on a managed subclass.
			/// </summary>
			static Delegate cb_setMembers_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetMembers_Ljava_util_List_Handler ()
			{
				if (cb_setMembers_Ljava_util_List_ == null)
					cb_setMembers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMembers_Ljava_util_List_);
				return cb_setMembers_Ljava_util_List_;
			}

			/// <summary>
			/// Java entry for setMembers. It wraps the Java list of TIMGroupMemberInfo, calls the
			/// override, and returns its builder.
			/// </summary>
			static IntPtr n_SetMembers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_infos)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The member list is a managed view over the Java list Java passed; the frame
				// keeps its reference.
				global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMGroupMemberInfo>? infos = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMGroupMemberInfo>.FromJniHandle (native_infos, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetMembers (infos));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setMembers' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setMembers", "(Ljava/util/List;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetMembers_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetMembers (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMGroupMemberInfo>? infos)
			{
				// ToLocalJniHandle turns the managed member list into a Java list reference owned
				// here and deleted in finally.
				IntPtr native_infos = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMGroupMemberInfo>.ToLocalJniHandle (infos);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_infos);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMembers.(Ljava/util/List;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_infos);
					// Keeps the managed list reachable until Java has returned.
					GC.KeepAlive (infos);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setNotification on a managed subclass.
			/// </summary>
			static Delegate cb_setNotification_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetNotification_Ljava_lang_String_Handler ()
			{
				if (cb_setNotification_Ljava_lang_String_ == null)
					cb_setNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetNotification_Ljava_lang_String_);
				return cb_setNotification_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setNotification. It copies the text, calls the override, and returns
			/// its builder.
			/// </summary>
			static IntPtr n_SetNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notification)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? notification = JNIEnv.GetString (native_notification, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNotification (notification));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.CreateGroupParam']/method[@name='setNotification' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotification", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", "GetSetNotification_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam? SetNotification (string? notification)
			{
				// The notification becomes a local reference, released in finally.
				IntPtr native_notification = JNIEnv.NewString (notification);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_notification);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setNotification.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_notification);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.DeleteMemberParam']"
		[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupManager$DeleteMemberParam", DoNotGenerateAcw=true)]
		public class DeleteMemberParam : global::Java.Lang.Object {
			/// <summary>
			/// Adopts an existing Java DeleteMemberParam, as when GetObject wraps the object Java
			/// passes into n_DeleteGroupMember or returns from SetReason.
			/// </summary>
			protected DeleteMemberParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for the nested Java class TIMGroupManager$DeleteMemberParam, with
			/// DeleteMemberParam as the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/TIMGroupManager$DeleteMemberParam", typeof (TIMGroupManager.DeleteMemberParam));

			/// <summary>
			/// JNI class handle of the nested class, returned by ThresholdClass below.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, lets calls on a managed subclass of DeleteMemberParam reach the
			/// Java bodies non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.DeleteMemberParam']/constructor[@name='TIMGroupManager.DeleteMemberParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
			public unsafe DeleteMemberParam (string? groupId, global::System.Collections.Generic.IList<string>? members) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java object already exists, as when Java constructs
				// a managed subclass. The constructor then returns without making a second one.
				if (Handle != IntPtr.Zero)
					return;

			// The group ID string and, on the next line, the managed member list become local
			// references passed to the Java constructor. Both are deleted in finally.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_members = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (members);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_groupId);
					__args [1] = new JniArgumentValue (native_members);
					// StartCreateInstance uses GetType() so a managed subclass gets its own Java
					// type. Its signature String then List must match the two slots.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", GetType (), __args);
					// The wrapper takes ownership of the new object's reference, so Handle is set
					// before construction finishes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes construction on this bound object with the same arguments.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupId);
					JNIEnv.DeleteLocalRef (native_members);
					// Keeps the managed member list reachable until the Java constructor has run.
					GC.KeepAlive (members);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getGroupId on a managed subclass.
			/// </summary>
			static Delegate cb_getGroupId;
#pragma warning disable 0169
			static Delegate GetGetGroupIdHandler ()
			{
				if (cb_getGroupId == null)
					cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupId);
				return cb_getGroupId;
			}

			/// <summary>
			/// Java entry for getGroupId; it returns GroupId as a new Java string reference.
			/// </summary>
			static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.GroupId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.DeleteMemberParam']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			public virtual unsafe string? GroupId {
				get {

					// Reads the group ID from the Java object each time; the constructor's
					// argument is not stored on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of isValid on a managed subclass.
			/// </summary>
			static Delegate cb_isValid;
#pragma warning disable 0169
			static Delegate GetIsValidHandler ()
			{
				// _JniMarshal_PP_Z: no arguments and a Z return, a Java boolean passed back by
				// value.
				if (cb_isValid == null)
					cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
				return cb_isValid;
			}

			/// <summary>
			/// Java entry for isValid. It returns the managed bool directly, with no reference to
			/// create.
			/// </summary>
			static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsValid;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.DeleteMemberParam']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			public virtual unsafe bool IsValid {
				get {
					// The key ends in ()Z, matching the boolean return read below.
					const string __id = "isValid.()Z";
				
					// The validity decision is made entirely by the Java method; no managed check
					// is applied.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getMembers on a managed subclass.
			/// </summary>
			static Delegate cb_getMembers;
#pragma warning disable 0169
			static Delegate GetGetMembersHandler ()
			{
				if (cb_getMembers == null)
					cb_getMembers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMembers);
				return cb_getMembers;
			}

			/// <summary>
			/// Java entry for getMembers. It converts the managed list of member IDs into a Java
			/// list reference for the caller.
			/// </summary>
			static IntPtr n_GetMembers (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Members);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.DeleteMemberParam']/method[@name='getMembers' and count(parameter)=0]"
			[Register ("getMembers", "()Ljava/util/List;", "GetGetMembersHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<string>? Members {
				get {

					// Reads the member ID list from Java on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMembers.()Ljava/util/List;", this, null);
					// Wraps the returned java.util.List as IList<string> and takes over its local
					// reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getReason on a managed subclass.
			/// </summary>
			static Delegate cb_getReason;
#pragma warning disable 0169
			static Delegate GetGetReasonHandler ()
			{
				if (cb_getReason == null)
					cb_getReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReason);
				return cb_getReason;
			}

			/// <summary>
			/// Java entry for getReason; it returns Reason as a new Java string reference.
			/// </summary>
			static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Reason);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.DeleteMemberParam']/method[@name='getReason' and count(parameter)=0]"
			[Register ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
			public virtual unsafe string? Reason {
				get {

					// Reads the reason from Java each time; it is set only through SetReason, not
					// the constructor.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReason.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setReason on a managed subclass.
			/// </summary>
			static Delegate cb_setReason_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetReason_Ljava_lang_String_Handler ()
			{
				if (cb_setReason_Ljava_lang_String_ == null)
					cb_setReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReason_Ljava_lang_String_);
				return cb_setReason_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setReason. It copies the text, calls the override, and returns its
			/// DeleteMemberParam to Java.
			/// </summary>
			static IntPtr n_SetReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? reason = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetReason (reason));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.DeleteMemberParam']/method[@name='setReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setReason", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$DeleteMemberParam;", "GetSetReason_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam? SetReason (string? reason)
			{
				// reason becomes a local reference deleted in finally.
				IntPtr native_reason = JNIEnv.NewString (reason);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_reason);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setReason.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$DeleteMemberParam;", this, __args);
					// Returns the builder Java gave back, so the reason can be set inline before
					// the object is passed to DeleteGroupMember.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_reason);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']"
		[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam", DoNotGenerateAcw=true)]
		public class ModifyGroupInfoParam : global::Java.Lang.Object {
			/// <summary>
			/// Adopts an existing Java ModifyGroupInfoParam, as when GetObject wraps the object
			/// Java passes into n_ModifyGroupInfo or returns from one of the fluent setters.
			/// </summary>
			protected ModifyGroupInfoParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for TIMGroupManager$ModifyGroupInfoParam, with ModifyGroupInfoParam as
			/// the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam", typeof (TIMGroupManager.ModifyGroupInfoParam));

			/// <summary>
			/// JNI class handle of the nested class, returned by ThresholdClass.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, lets calls on a managed subclass reach this class's Java bodies
			/// non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/constructor[@name='TIMGroupManager.ModifyGroupInfoParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ModifyGroupInfoParam (string? groupId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java side already created this object, so no second
				// Java instance is made.
				if (Handle != IntPtr.Zero)
					return;

			// groupId becomes the only constructor argument; its reference is deleted in finally.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupId);
					// Creates the Java object for GetType() with the single-String constructor;
					// the signature must match the one-slot block.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					// The wrapper takes ownership of the new reference before construction
					// completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction on this bound object.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupId);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getAddOption on a managed subclass.
			/// </summary>
			static Delegate cb_getAddOption;
#pragma warning disable 0169
			static Delegate GetGetAddOptionHandler ()
			{
				if (cb_getAddOption == null)
					cb_getAddOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddOption);
				return cb_getAddOption;
			}

			/// <summary>
			/// Java entry for getAddOption; it returns AddOption as a new local reference.
			/// </summary>
			static IntPtr n_GetAddOption (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AddOption);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getAddOption' and count(parameter)=0]"
			[Register ("getAddOption", "()Lcom/tencent/imsdk/TIMGroupAddOpt;", "GetGetAddOptionHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupAddOpt? AddOption {
				get {

					// Reads the option from Java each time; it is not stored on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAddOption.()Lcom/tencent/imsdk/TIMGroupAddOpt;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getCustomInfo on a managed subclass.
			/// </summary>
			static Delegate cb_getCustomInfo;
#pragma warning disable 0169
			static Delegate GetGetCustomInfoHandler ()
			{
				if (cb_getCustomInfo == null)
					cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomInfo);
				return cb_getCustomInfo;
			}

			static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the override's dictionary into a java.util.Map reference returned to
				// Java.
				return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getCustomInfo' and count(parameter)=0]"
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]>? CustomInfo {
				get {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomInfo.()Ljava/util/Map;", this, null);
					// Wraps the returned map as IDictionary<string, byte[]> and takes over its
					// local reference.
					return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getFaceUrl on a managed subclass.
			/// </summary>
			static Delegate cb_getFaceUrl;
#pragma warning disable 0169
			static Delegate GetGetFaceUrlHandler ()
			{
				if (cb_getFaceUrl == null)
					cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceUrl);
				return cb_getFaceUrl;
			}

			static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java entry for getFaceUrl; it returns FaceUrl as a new Java string reference.
				return JNIEnv.NewString (__this.FaceUrl);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getFaceUrl' and count(parameter)=0]"
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			public virtual unsafe string? FaceUrl {
				get {

					// Reads the URL from the Java object on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFaceUrl.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getFlags on a managed subclass.
			/// </summary>
			static Delegate cb_getFlags;
#pragma warning disable 0169
			static Delegate GetGetFlagsHandler ()
			{
				// PP_J: no arguments, with a long returned by value.
				if (cb_getFlags == null)
					cb_getFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFlags);
				return cb_getFlags;
			}

			/// <summary>
			/// Java entry for getFlags. It returns the managed long directly, with no reference
			/// handling.
			/// </summary>
			static long n_GetFlags (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Flags;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getFlags' and count(parameter)=0]"
			[Register ("getFlags", "()J", "GetGetFlagsHandler")]
			public virtual unsafe long Flags {
				get {
					// Flags has only a getter here; its value comes entirely from the Java object.
					const string __id = "getFlags.()J";
				
					// Returns the 64-bit value as Java reports it, with no masking or conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getGroupId on a managed subclass.
			/// </summary>
			static Delegate cb_getGroupId;
#pragma warning disable 0169
			static Delegate GetGetGroupIdHandler ()
			{
				if (cb_getGroupId == null)
					cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupId);
				return cb_getGroupId;
			}

			/// <summary>
			/// Java entry for getGroupId; it returns GroupId as a new Java string reference.
			/// </summary>
			static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.GroupId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for Java calls of setGroupId on a managed subclass.
			/// </summary>
			static Delegate cb_setGroupId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetGroupId_Ljava_lang_String_Handler ()
			{
				// _JniMarshal_PPL_V: unlike the fluent setters in this class, setGroupId returns
				// void, so the shape ends in V.
				if (cb_setGroupId_Ljava_lang_String_ == null)
					cb_setGroupId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupId_Ljava_lang_String_);
				return cb_setGroupId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setGroupId. It copies the string and assigns it to the GroupId
			/// property.
			/// </summary>
			static void n_SetGroupId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
				// Assigns through the property, so a subclass override of the GroupId setter
				// receives the value.
				__this.GroupId = groupId;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getGroupId' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public virtual unsafe string? GroupId {
				// The Register attributes sit on each accessor because one property maps to two
				// Java methods, getGroupId and setGroupId.
				[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
				get {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// The setter is registered with the void signature (Ljava/lang/String;)V, matching
				// the PPL_V delegate above.
				[Register ("setGroupId", "(Ljava/lang/String;)V", "GetSetGroupId_Ljava_lang_String_Handler")]
				set {

				// The assigned value becomes a local reference released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// A void call, so there is no result to wrap and the property returns
						// nothing further.
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupId.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getGroupName on a managed subclass.
			/// </summary>
			static Delegate cb_getGroupName;
#pragma warning disable 0169
			static Delegate GetGetGroupNameHandler ()
			{
				if (cb_getGroupName == null)
					cb_getGroupName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupName);
				return cb_getGroupName;
			}

			/// <summary>
			/// Java entry for getGroupName; it returns GroupName as a new Java string reference.
			/// </summary>
			static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.GroupName);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getGroupName' and count(parameter)=0]"
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			public virtual unsafe string? GroupName {
				get {

					// Reads the name from Java on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getIntroduction on a managed subclass.
			/// </summary>
			static Delegate cb_getIntroduction;
#pragma warning disable 0169
			static Delegate GetGetIntroductionHandler ()
			{
				if (cb_getIntroduction == null)
					cb_getIntroduction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntroduction);
				return cb_getIntroduction;
			}

			/// <summary>
			/// Java entry for getIntroduction; it returns Introduction as a new Java string
			/// reference.
			/// </summary>
			static IntPtr n_GetIntroduction (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Introduction);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getIntroduction' and count(parameter)=0]"
			[Register ("getIntroduction", "()Ljava/lang/String;", "GetGetIntroductionHandler")]
			public virtual unsafe string? Introduction {
				get {

					// Reads the introduction from Java on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIntroduction.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of isSearchable on a managed subclass.
			/// </summary>
			static Delegate cb_isSearchable;
#pragma warning disable 0169
			static Delegate GetIsSearchableHandler ()
			{
				// PP_Z: no arguments and a boolean return.
				if (cb_isSearchable == null)
					cb_isSearchable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSearchable);
				return cb_isSearchable;
			}

			/// <summary>
			/// Java entry for isSearchable; it returns the managed bool by value.
			/// </summary>
			static bool n_IsSearchable (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsSearchable;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='isSearchable' and count(parameter)=0]"
			[Register ("isSearchable", "()Z", "GetIsSearchableHandler")]
			public virtual unsafe bool IsSearchable {
				get {
					// The key's ()Z marks a Java boolean; SetSearchable is the matching setter
					// below.
					const string __id = "isSearchable.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of isSilenceAll on a managed subclass.
			/// </summary>
			static Delegate cb_isSilenceAll;
#pragma warning disable 0169
			static Delegate GetIsSilenceAllHandler ()
			{
				if (cb_isSilenceAll == null)
					cb_isSilenceAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSilenceAll);
				return cb_isSilenceAll;
			}

			/// <summary>
			/// Java entry for isSilenceAll; it returns the managed bool by value.
			/// </summary>
			static bool n_IsSilenceAll (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsSilenceAll;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='isSilenceAll' and count(parameter)=0]"
			[Register ("isSilenceAll", "()Z", "GetIsSilenceAllHandler")]
			public virtual unsafe bool IsSilenceAll {
				get {
					// Reads the flag from Java each time; SetSilenceAll writes it.
					const string __id = "isSilenceAll.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of isValid on a managed subclass.
			/// </summary>
			static Delegate cb_isValid;
#pragma warning disable 0169
			static Delegate GetIsValidHandler ()
			{
				if (cb_isValid == null)
					cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
				return cb_isValid;
			}

			/// <summary>
			/// Java entry for isValid; it returns the managed bool by value.
			/// </summary>
			static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsValid;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			public virtual unsafe bool IsValid {
				get {
					// The decision rests with the Java method; no managed validation is added.
					const string __id = "isValid.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of isVisable on a managed subclass.
			/// </summary>
			static Delegate cb_isVisable;
#pragma warning disable 0169
			static Delegate GetIsVisableHandler ()
			{
				if (cb_isVisable == null)
					cb_isVisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisable);
				return cb_isVisable;
			}

			/// <summary>
			/// Java entry for isVisable; it returns the managed bool by value.
			/// </summary>
			static bool n_IsVisable (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsVisable;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='isVisable' and count(parameter)=0]"
			[Register ("isVisable", "()Z", "GetIsVisableHandler")]
			public virtual unsafe bool IsVisable {
				get {
					// The Java name isVisable is used exactly as spelled; a corrected spelling
					// would not resolve.
					const string __id = "isVisable.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getMaxMemberNum on a managed subclass.
			/// </summary>
			static Delegate cb_getMaxMemberNum;
#pragma warning disable 0169
			static Delegate GetGetMaxMemberNumHandler ()
			{
				if (cb_getMaxMemberNum == null)
					cb_getMaxMemberNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxMemberNum);
				return cb_getMaxMemberNum;
			}

			/// <summary>
			/// Java entry for getMaxMemberNum; it returns the managed long by value.
			/// </summary>
			static long n_GetMaxMemberNum (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.MaxMemberNum;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getMaxMemberNum' and count(parameter)=0]"
			[Register ("getMaxMemberNum", "()J", "GetGetMaxMemberNumHandler")]
			public virtual unsafe long MaxMemberNum {
				get {
					// Returns the long directly, with no handle to release.
					const string __id = "getMaxMemberNum.()J";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getNotification on a managed subclass.
			/// </summary>
			static Delegate cb_getNotification;
#pragma warning disable 0169
			static Delegate GetGetNotificationHandler ()
			{
				if (cb_getNotification == null)
					cb_getNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotification);
				return cb_getNotification;
			}

			/// <summary>
			/// Java entry for getNotification; it returns Notification as a new Java string
			/// reference.
			/// </summary>
			static IntPtr n_GetNotification (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Notification);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='getNotification' and count(parameter)=0]"
			[Register ("getNotification", "()Ljava/lang/String;", "GetGetNotificationHandler")]
			public virtual unsafe string? Notification {
				get {

					// Reads the notification from Java each time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNotification.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setAddOption on a managed subclass.
			/// </summary>
			static Delegate cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_;
#pragma warning disable 0169
			static Delegate GetSetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_Handler ()
			{
				if (cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ == null)
					cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_);
				return cb_setAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_;
			}

			/// <summary>
			/// Java entry for setAddOption. It resolves addOpt, calls the override, and returns the
			/// resulting builder reference.
			/// </summary>
			static IntPtr n_SetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_addOpt)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Tencent.Imsdk.TIMGroupAddOpt? addOpt = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (native_addOpt, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAddOption (addOpt));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setAddOption' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupAddOpt']]"
			[Register ("setAddOption", "(Lcom/tencent/imsdk/TIMGroupAddOpt;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetAddOption_Lcom_tencent_imsdk_TIMGroupAddOpt_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetAddOption (global::Com.Tencent.Imsdk.TIMGroupAddOpt? addOpt)
			{
				// Fluent setter returning ModifyGroupInfoParam; the argument's handle is borrowed,
				// so there is nothing to delete afterwards.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null addOpt is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((addOpt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addOpt).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAddOption.(Lcom/tencent/imsdk/TIMGroupAddOpt;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps addOpt reachable until Java returns.
					GC.KeepAlive (addOpt);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setCustomInfo(Map) on a managed subclass.
			/// </summary>
			static Delegate cb_setCustomInfo_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetSetCustomInfo_Ljava_util_Map_Handler ()
			{
				if (cb_setCustomInfo_Ljava_util_Map_ == null)
					cb_setCustomInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCustomInfo_Ljava_util_Map_);
				return cb_setCustomInfo_Ljava_util_Map_;
			}

			/// <summary>
			/// Java entry for setCustomInfo. It wraps the incoming java.util.Map, calls the
			/// override, and returns its builder.
			/// </summary>
			static IntPtr n_SetCustomInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customInfos)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The dictionary is a managed view over the Java map Java passed, without taking
				// over the frame's reference.
				global::System.Collections.Generic.IDictionary<string, byte[]>? customInfos = global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (native_customInfos, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetCustomInfo (customInfos));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setCustomInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setCustomInfo", "(Ljava/util/Map;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetCustomInfo_Ljava_util_Map_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetCustomInfo (global::System.Collections.Generic.IDictionary<string, byte[]>? customInfos)
			{
				// Unlike CreateGroupParam's per-key setter, this one takes the whole map.
				// ToLocalJniHandle builds the Java map reference, which finally deletes.
				IntPtr native_customInfos = global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (customInfos);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_customInfos);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCustomInfo.(Ljava/util/Map;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_customInfos);
					// Keeps the managed dictionary reachable until Java has returned.
					GC.KeepAlive (customInfos);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setFaceUrl on a managed subclass.
			/// </summary>
			static Delegate cb_setFaceUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetFaceUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setFaceUrl_Ljava_lang_String_ == null)
					cb_setFaceUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFaceUrl_Ljava_lang_String_);
				return cb_setFaceUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setFaceUrl. It copies the URL, calls the override, and returns its
			/// builder.
			/// </summary>
			static IntPtr n_SetFaceUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceUrl)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? faceUrl = JNIEnv.GetString (native_faceUrl, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFaceUrl (faceUrl));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setFaceUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFaceUrl", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetFaceUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetFaceUrl (string? faceUrl)
			{
				// faceUrl becomes a local reference deleted in finally.
				IntPtr native_faceUrl = JNIEnv.NewString (faceUrl);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_faceUrl);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFaceUrl.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_faceUrl);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setGroupName on a managed subclass.
			/// </summary>
			static Delegate cb_setGroupName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetGroupName_Ljava_lang_String_Handler ()
			{
				if (cb_setGroupName_Ljava_lang_String_ == null)
					cb_setGroupName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGroupName_Ljava_lang_String_);
				return cb_setGroupName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setGroupName. It copies the name, calls the override, and returns its
			/// builder.
			/// </summary>
			static IntPtr n_SetGroupName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupName)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? groupName = JNIEnv.GetString (native_groupName, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetGroupName (groupName));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setGroupName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupName", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetGroupName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetGroupName (string? groupName)
			{
				// The name becomes a local reference deleted in finally.
				IntPtr native_groupName = JNIEnv.NewString (groupName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setGroupName.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupName);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setIntroduction on a managed subclass.
			/// </summary>
			static Delegate cb_setIntroduction_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetIntroduction_Ljava_lang_String_Handler ()
			{
				if (cb_setIntroduction_Ljava_lang_String_ == null)
					cb_setIntroduction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIntroduction_Ljava_lang_String_);
				return cb_setIntroduction_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setIntroduction. It copies the text, calls the override, and returns
			/// its builder.
			/// </summary>
			static IntPtr n_SetIntroduction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_introduction)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? introduction = JNIEnv.GetString (native_introduction, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetIntroduction (introduction));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setIntroduction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIntroduction", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetIntroduction_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetIntroduction (string? introduction)
			{
				// The introduction becomes a local reference deleted in finally.
				IntPtr native_introduction = JNIEnv.NewString (introduction);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_introduction);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIntroduction.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_introduction);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setMaxMemberNum on a managed subclass.
			/// </summary>
			static Delegate cb_setMaxMemberNum_J;
#pragma warning disable 0169
			static Delegate GetSetMaxMemberNum_JHandler ()
			{
				if (cb_setMaxMemberNum_J == null)
					cb_setMaxMemberNum_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetMaxMemberNum_J);
				return cb_setMaxMemberNum_J;
			}

			/// <summary>
			/// Java entry for setMaxMemberNum. The long arrives by value, and only the returned
			/// builder needs a reference.
			/// </summary>
			static IntPtr n_SetMaxMemberNum_J (IntPtr jnienv, IntPtr native__this, long maxMemberNum)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetMaxMemberNum (maxMemberNum));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setMaxMemberNum' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxMemberNum", "(J)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetMaxMemberNum_JHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetMaxMemberNum (long maxMemberNum)
			{
				// A primitive argument creates no reference, so the finally block below has
				// nothing to release.
				const string __id = "setMaxMemberNum.(J)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (maxMemberNum);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setNotification on a managed subclass.
			/// </summary>
			static Delegate cb_setNotification_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetNotification_Ljava_lang_String_Handler ()
			{
				if (cb_setNotification_Ljava_lang_String_ == null)
					cb_setNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetNotification_Ljava_lang_String_);
				return cb_setNotification_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setNotification. It copies the text, calls the override, and returns
			/// its builder.
			/// </summary>
			static IntPtr n_SetNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notification)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? notification = JNIEnv.GetString (native_notification, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNotification (notification));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setNotification' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotification", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetNotification_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetNotification (string? notification)
			{
				// The notification becomes a local reference deleted in finally.
				IntPtr native_notification = JNIEnv.NewString (notification);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_notification);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setNotification.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_notification);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setSearchable on a managed subclass.
			/// </summary>
			static Delegate cb_setSearchable_Z;
#pragma warning disable 0169
			static Delegate GetSetSearchable_ZHandler ()
			{
				// _JniMarshal_PPZ_L: a boolean in by value and a builder reference out.
				if (cb_setSearchable_Z == null)
					cb_setSearchable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetSearchable_Z);
				return cb_setSearchable_Z;
			}

			/// <summary>
			/// Java entry for setSearchable; the bool needs no conversion.
			/// </summary>
			static IntPtr n_SetSearchable_Z (IntPtr jnienv, IntPtr native__this, bool searchable)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetSearchable (searchable));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setSearchable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSearchable", "(Z)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetSearchable_ZHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetSearchable (bool searchable)
			{
				// No reference is created for a bool argument, so finally is empty.
				const string __id = "setSearchable.(Z)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is placed in the block as a Java boolean value.
					__args [0] = new JniArgumentValue (searchable);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setSilenceAll on a managed subclass.
			/// </summary>
			static Delegate cb_setSilenceAll_Z;
#pragma warning disable 0169
			static Delegate GetSetSilenceAll_ZHandler ()
			{
				if (cb_setSilenceAll_Z == null)
					cb_setSilenceAll_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetSilenceAll_Z);
				return cb_setSilenceAll_Z;
			}

			/// <summary>
			/// Java entry for setSilenceAll; it passes the bool to the override and returns its
			/// builder.
			/// </summary>
			static IntPtr n_SetSilenceAll_Z (IntPtr jnienv, IntPtr native__this, bool silenceAll)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetSilenceAll (silenceAll));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setSilenceAll' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSilenceAll", "(Z)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetSilenceAll_ZHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetSilenceAll (bool silenceAll)
			{
				// A primitive argument means no reference to clean up.
				const string __id = "setSilenceAll.(Z)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (silenceAll);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setVisable on a managed subclass.
			/// </summary>
			static Delegate cb_setVisable_Z;
#pragma warning disable 0169
			static Delegate GetSetVisable_ZHandler ()
			{
				if (cb_setVisable_Z == null)
					cb_setVisable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetVisable_Z);
				return cb_setVisable_Z;
			}

			/// <summary>
			/// Java entry for setVisable; it passes the bool to the override and returns its
			/// builder.
			/// </summary>
			static IntPtr n_SetVisable_Z (IntPtr jnienv, IntPtr native__this, bool visable)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetVisable (visable));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyGroupInfoParam']/method[@name='setVisable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisable", "(Z)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;", "GetSetVisable_ZHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam? SetVisable (bool visable)
			{
				// The Java name setVisable is kept exactly as spelled in the key so that the
				// lookup resolves.
				const string __id = "setVisable.(Z)Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (visable);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']"
		[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam", DoNotGenerateAcw=true)]
		public class ModifyMemberInfoParam : global::Java.Lang.Object {
			/// <summary>
			/// Adopts an existing Java ModifyMemberInfoParam, as when GetObject wraps the object
			/// Java passes into n_ModifyMemberInfo or returns from one of the fluent setters.
			/// </summary>
			protected ModifyMemberInfoParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for TIMGroupManager$ModifyMemberInfoParam, with ModifyMemberInfoParam
			/// as the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam", typeof (TIMGroupManager.ModifyMemberInfoParam));

			/// <summary>
			/// JNI class handle of the nested class, returned by ThresholdClass.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, lets calls on a managed subclass reach this class's Java bodies
			/// non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/constructor[@name='TIMGroupManager.ModifyMemberInfoParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe ModifyMemberInfoParam (string? groupId, string? userID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means Java already created this object, so no second instance
				// is built.
				if (Handle != IntPtr.Zero)
					return;

			// groupId and, on the next line, userID become local references passed to the Java
			// constructor in that order; finally deletes both.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_userID = JNIEnv.NewString (userID);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_groupId);
					__args [1] = new JniArgumentValue (native_userID);
					// Creates the Java object for GetType(). Both parameters are Strings, so
					// swapping slots 0 and 1 would compile but exchange group and user.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
					// The wrapper takes ownership of the new reference before construction
					// completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupId);
					JNIEnv.DeleteLocalRef (native_userID);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getCustomInfo on a managed subclass.
			/// </summary>
			static Delegate cb_getCustomInfo;
#pragma warning disable 0169
			static Delegate GetGetCustomInfoHandler ()
			{
				if (cb_getCustomInfo == null)
					cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomInfo);
				return cb_getCustomInfo;
			}

			/// <summary>
			/// Converts the override's dictionary into a java.util.Map reference returned to Java.
			/// </summary>
			static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='getCustomInfo' and count(parameter)=0]"
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]>? CustomInfo {
				get {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomInfo.()Ljava/util/Map;", this, null);
					// Wraps the returned map as IDictionary<string, byte[]> and takes over its
					// local reference.
					return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getFlags on a managed subclass.
			/// </summary>
			static Delegate cb_getFlags;
#pragma warning disable 0169
			static Delegate GetGetFlagsHandler ()
			{
				if (cb_getFlags == null)
					cb_getFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFlags);
				return cb_getFlags;
			}

			/// <summary>
			/// Java entry for getFlags; it returns the managed long by value.
			/// </summary>
			static long n_GetFlags (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Flags;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='getFlags' and count(parameter)=0]"
			[Register ("getFlags", "()J", "GetGetFlagsHandler")]
			public virtual unsafe long Flags {
				get {
					const string __id = "getFlags.()J";
				
					// Returns the long as Java reports it; no managed bookkeeping feeds into it.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getGroupId on a managed subclass.
			/// </summary>
			static Delegate cb_getGroupId;
#pragma warning disable 0169
			static Delegate GetGetGroupIdHandler ()
			{
				if (cb_getGroupId == null)
					cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupId);
				return cb_getGroupId;
			}

			/// <summary>
			/// Java entry for getGroupId; it returns GroupId as a new Java string reference.
			/// </summary>
			static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.GroupId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for Java calls of setGroupId on a managed subclass.
			/// </summary>
			static Delegate cb_setGroupId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetGroupId_Ljava_lang_String_Handler ()
			{
				// PPL_V: one string reference in and a void return, unlike this class's fluent
				// setters.
				if (cb_setGroupId_Ljava_lang_String_ == null)
					cb_setGroupId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupId_Ljava_lang_String_);
				return cb_setGroupId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setGroupId. It copies the string and assigns it through the GroupId
			/// property, so a setter override sees it.
			/// </summary>
			static void n_SetGroupId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
				__this.GroupId = groupId;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='getGroupId' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='setGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public virtual unsafe string? GroupId {
				// Each accessor carries its own Register attribute because the property maps to
				// the two Java methods getGroupId and setGroupId.
				[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
				get {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Registered with the void signature, which matches the PPL_V delegate above.
				[Register ("setGroupId", "(Ljava/lang/String;)V", "GetSetGroupId_Ljava_lang_String_Handler")]
				set {

				// The assigned value becomes a local reference released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupId.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getIdentifier on a managed subclass.
			/// </summary>
			static Delegate cb_getIdentifier;
#pragma warning disable 0169
			static Delegate GetGetIdentifierHandler ()
			{
				if (cb_getIdentifier == null)
					cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
				return cb_getIdentifier;
			}

			/// <summary>
			/// Java entry for getIdentifier; it returns Identifier as a new Java string reference.
			/// </summary>
			static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Identifier);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			public virtual unsafe string? Identifier {
				get {

					// Reads the identifier from Java; only a getter exists here, and SetUserID is
					// a separate void method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIdentifier.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getNameCard on a managed subclass.
			/// </summary>
			static Delegate cb_getNameCard;
#pragma warning disable 0169
			static Delegate GetGetNameCardHandler ()
			{
				if (cb_getNameCard == null)
					cb_getNameCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNameCard);
				return cb_getNameCard;
			}

			/// <summary>
			/// Java entry for getNameCard; it returns NameCard as a new Java string reference.
			/// </summary>
			static IntPtr n_GetNameCard (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.NameCard);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='getNameCard' and count(parameter)=0]"
			[Register ("getNameCard", "()Ljava/lang/String;", "GetGetNameCardHandler")]
			public virtual unsafe string? NameCard {
				get {

					// Reads the name card from Java on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNameCard.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getReceiveMessageOpt on a managed subclass.
			/// </summary>
			static Delegate cb_getReceiveMessageOpt;
#pragma warning disable 0169
			static Delegate GetGetReceiveMessageOptHandler ()
			{
				if (cb_getReceiveMessageOpt == null)
					cb_getReceiveMessageOpt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReceiveMessageOpt);
				return cb_getReceiveMessageOpt;
			}

			/// <summary>
			/// Java entry for getReceiveMessageOpt; it returns the option as a new local reference.
			/// </summary>
			static IntPtr n_GetReceiveMessageOpt (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ReceiveMessageOpt);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='getReceiveMessageOpt' and count(parameter)=0]"
			[Register ("getReceiveMessageOpt", "()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", "GetGetReceiveMessageOptHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt? ReceiveMessageOpt {
				get {

					// GetObject takes over the returned reference and produces the
					// TIMGroupReceiveMessageOpt wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReceiveMessageOpt.()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getRoleType on a managed subclass.
			/// </summary>
			static Delegate cb_getRoleType;
#pragma warning disable 0169
			static Delegate GetGetRoleTypeHandler ()
			{
				if (cb_getRoleType == null)
					cb_getRoleType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRoleType);
				return cb_getRoleType;
			}

			/// <summary>
			/// Java entry for getRoleType; it returns the managed int directly.
			/// </summary>
			static int n_GetRoleType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.RoleType;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='getRoleType' and count(parameter)=0]"
			[Register ("getRoleType", "()I", "GetGetRoleTypeHandler")]
			public virtual unsafe int RoleType {
				get {
					// The key ends in ()I, so InvokeVirtualInt32Method is the matching call.
					const string __id = "getRoleType.()I";
				
					// Returns the int as Java reports it, with no mapping to named values.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getSilence on a managed subclass.
			/// </summary>
			static Delegate cb_getSilence;
#pragma warning disable 0169
			static Delegate GetGetSilenceHandler ()
			{
				if (cb_getSilence == null)
					cb_getSilence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSilence);
				return cb_getSilence;
			}

			/// <summary>
			/// Java entry for getSilence; it returns the managed long by value.
			/// </summary>
			static long n_GetSilence (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Silence;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='getSilence' and count(parameter)=0]"
			[Register ("getSilence", "()J", "GetGetSilenceHandler")]
			public virtual unsafe long Silence {
				get {
					const string __id = "getSilence.()J";
				
					// Returns the 64-bit value directly; there is no handle to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setCustomInfo(Map) on a managed subclass.
			/// </summary>
			static Delegate cb_setCustomInfo_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetSetCustomInfo_Ljava_util_Map_Handler ()
			{
				if (cb_setCustomInfo_Ljava_util_Map_ == null)
					cb_setCustomInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCustomInfo_Ljava_util_Map_);
				return cb_setCustomInfo_Ljava_util_Map_;
			}

			/// <summary>
			/// Java entry for setCustomInfo. It wraps the incoming map, calls the override, and
			/// returns its builder.
			/// </summary>
			static IntPtr n_SetCustomInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customInfo)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, byte[]>? customInfo = global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (native_customInfo, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetCustomInfo (customInfo));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='setCustomInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setCustomInfo", "(Ljava/util/Map;)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;", "GetSetCustomInfo_Ljava_util_Map_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam? SetCustomInfo (global::System.Collections.Generic.IDictionary<string, byte[]>? customInfo)
			{
				// ToLocalJniHandle builds a java.util.Map reference from the dictionary; finally
				// deletes it.
				IntPtr native_customInfo = global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (customInfo);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_customInfo);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCustomInfo.(Ljava/util/Map;)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_customInfo);
					// Keeps the managed dictionary reachable until Java returns.
					GC.KeepAlive (customInfo);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setNameCard on a managed subclass.
			/// </summary>
			static Delegate cb_setNameCard_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetNameCard_Ljava_lang_String_Handler ()
			{
				if (cb_setNameCard_Ljava_lang_String_ == null)
					cb_setNameCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetNameCard_Ljava_lang_String_);
				return cb_setNameCard_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setNameCard. It copies the text, calls the override, and returns its
			/// builder.
			/// </summary>
			static IntPtr n_SetNameCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nameCard)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? nameCard = JNIEnv.GetString (native_nameCard, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNameCard (nameCard));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='setNameCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNameCard", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;", "GetSetNameCard_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam? SetNameCard (string? nameCard)
			{
				// nameCard becomes a local reference deleted in finally.
				IntPtr native_nameCard = JNIEnv.NewString (nameCard);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_nameCard);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setNameCard.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_nameCard);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setReceiveMessageOpt on a managed subclass.
			/// </summary>
			static Delegate cb_setReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_;
#pragma warning disable 0169
			static Delegate GetSetReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_Handler ()
			{
				if (cb_setReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_ == null)
					cb_setReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_);
				return cb_setReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_;
			}

			/// <summary>
			/// Java entry for setReceiveMessageOpt. It resolves the option wrapper, calls the
			/// override, and returns its builder.
			/// </summary>
			static IntPtr n_SetReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiveMessageOpt)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt? receiveMessageOpt = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt> (native_receiveMessageOpt, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetReceiveMessageOpt (receiveMessageOpt));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='setReceiveMessageOpt' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupReceiveMessageOpt']]"
			[Register ("setReceiveMessageOpt", "(Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;", "GetSetReceiveMessageOpt_Lcom_tencent_imsdk_TIMGroupReceiveMessageOpt_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam? SetReceiveMessageOpt (global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt? receiveMessageOpt)
			{
				// The option's handle is borrowed from its wrapper, so only KeepAlive is needed
				// afterwards.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null option is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((receiveMessageOpt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiveMessageOpt).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setReceiveMessageOpt.(Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (receiveMessageOpt);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setRoleType on a managed subclass.
			/// </summary>
			static Delegate cb_setRoleType_I;
#pragma warning disable 0169
			static Delegate GetSetRoleType_IHandler ()
			{
				// _JniMarshal_PPI_L: an int in by value and a builder reference out.
				if (cb_setRoleType_I == null)
					cb_setRoleType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetRoleType_I);
				return cb_setRoleType_I;
			}

			/// <summary>
			/// Java entry for setRoleType; the int needs no conversion.
			/// </summary>
			static IntPtr n_SetRoleType_I (IntPtr jnienv, IntPtr native__this, int roleType)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetRoleType (roleType));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='setRoleType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRoleType", "(I)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;", "GetSetRoleType_IHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam? SetRoleType (int roleType)
			{
				// An int argument creates no reference, so the finally block is empty.
				const string __id = "setRoleType.(I)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The role value is passed through unchecked; any accepted range is decided by
					// Java.
					__args [0] = new JniArgumentValue (roleType);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setSilence on a managed subclass.
			/// </summary>
			static Delegate cb_setSilence_J;
#pragma warning disable 0169
			static Delegate GetSetSilence_JHandler ()
			{
				// PPJ_L: a long in by value and a builder reference out.
				if (cb_setSilence_J == null)
					cb_setSilence_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetSilence_J);
				return cb_setSilence_J;
			}

			/// <summary>
			/// Java entry for setSilence; it passes the long to the override and returns its
			/// builder.
			/// </summary>
			static IntPtr n_SetSilence_J (IntPtr jnienv, IntPtr native__this, long silence)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetSilence (silence));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='setSilence' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSilence", "(J)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;", "GetSetSilence_JHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam? SetSilence (long silence)
			{
				// A long argument creates no reference, so there is nothing to release.
				const string __id = "setSilence.(J)Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (silence);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of setUserID on a managed subclass.
			/// </summary>
			static Delegate cb_setUserID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetUserID_Ljava_lang_String_Handler ()
			{
				// _JniMarshal_PPL_V: setUserID returns void, unlike the fluent setters above, so
				// it cannot be chained.
				if (cb_setUserID_Ljava_lang_String_ == null)
					cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserID_Ljava_lang_String_);
				return cb_setUserID_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setUserID. It copies the string and calls the virtual SetUserID.
			/// </summary>
			static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID)
			{
				global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
				__this.SetUserID (userID);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupManager.ModifyMemberInfoParam']/method[@name='setUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
			public virtual unsafe void SetUserID (string? userID)
			{
				// userID becomes a local reference deleted in finally.
				IntPtr native_userID = JNIEnv.NewString (userID);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_userID);
					// A void call, so nothing is returned to the caller.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_userID);
				}
			}

		}
	}
}
