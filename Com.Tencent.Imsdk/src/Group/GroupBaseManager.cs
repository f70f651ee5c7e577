/*
 * Exposes a Java group-management singleton to .NET through JNI. Each public method turns its
 * managed arguments into JNI references, calls the Java method of the same name through the shared
 * _members table, and then releases the local references it created. Calls in the other direction
 * go through the paired Get...Handler and n_ methods that the Register attributes name; these
 * rebuild managed views of the incoming handles and dispatch to the virtual method, so a managed
 * subclass override can run. The two events share one listener implementor, held through a weak
 * reference, which is installed with SetGroupInternalListener on the first subscription and
 * detached once no handlers remain. The nested invoker classes let managed code call Java objects
 * that implement the listener and group-type callback interfaces.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Group {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/group/GroupBaseManager", DoNotGenerateAcw=true)]
	public class GroupBaseManager : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.Group.GroupBaseManager Instance {
			// Binds this getter to the static Java method getInstance, which takes no arguments;
			// the connector string is empty because a static method cannot be overridden from a
			// managed subclass.
			[global::Android.Runtime.Register ("getInstance", "()Lcom/tencent/imsdk/group/GroupBaseManager;", "")]
			get {
				// __id is the Java method name, a dot and its JNI signature; _members uses the
				// whole string as the key when it looks up and caches the method ID.
				const string __id = "getInstance.()Lcom/tencent/imsdk/group/GroupBaseManager;";
				// No arguments are converted here, so the finally block has nothing to release.
				try {
					// A null argument pointer is how a zero-argument static call is made; the
					// result is a JniObjectReference that holds a local reference to the Java
					// object that getInstance returns.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef gives that local reference to the managed wrapper, which
					// then has to release it; a Java null comes back as a null managed reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for acceptPendency; the handler below fills it on the
		/// first request and hands back the same instance after that.
		/// </summary>
		private static  Delegate cb_acceptPendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AcceptPendency; the runtime calls it when
		/// it binds the Java method to managed code for a subclass that overrides AcceptPendency.
		/// </summary>
		private static Delegate GetAcceptPendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// CreateDelegate wraps n_AcceptPendency in the runtime's handling for calls that
			// arrive from Java. The cast picks the delegate shape: PP for the JNIEnv and this
			// pointers, LLL for the item, msg and cb references, and V for the void return.
			if (cb_acceptPendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_acceptPendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AcceptPendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_acceptPendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Entry point for acceptPendency calls that come from Java: it turns each raw handle into
		/// a managed value and forwards the call, so an override only ever sees ordinary .NET
		/// arguments.
		/// </summary>
		static void n_AcceptPendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_msg, IntPtr native_cb)
		{
			// DoNotTransfer leaves every incoming local reference owned by JNI, which frees it
			// when this native call returns, so the wrappers made here must not delete those
			// handles.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem> (native_item, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString reads the Java string into a .NET string without taking over the
			// reference.
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			// Dispatch is virtual, so the most derived managed override of AcceptPendency handles
			// the call.
			__this.AcceptPendency (item, msg, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='acceptPendency' and count(parameter)=3 and parameter[1][@type='com.tencent.imsdk.ext.group.TIMGroupPendencyItem'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("acceptPendency", "(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyItem;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetAcceptPendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void AcceptPendency (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem item, string msg, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			// Key for the acceptPendency method ID: three object parameters (pending item, String,
			// TIMCallBack) and a V return for void.
			const string __id = "acceptPendency.(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyItem;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			// The message becomes a Java string local reference before the try starts, so
			// native_msg is always assigned when the finally block deletes it.
			IntPtr native_msg = JNIEnv.NewString (msg);
			// Whether the Java call succeeds or throws, the finally block releases the string and
			// keeps the peers alive until this point.
			try {
				// stackalloc reserves three argument slots on the stack, one for each Java
				// parameter in signature order; no heap allocation is made and the slots are gone
				// when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null item is sent as IntPtr.Zero, which Java receives as null; otherwise the
				// existing peer handle is passed and no new reference is created for it.
				__args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// Slot 1 carries the string reference made above.
				__args [1] = new JniArgumentValue (native_msg);
				// The callback goes in as its Java peer handle, so Java calls back the same object
				// the caller gave.
				__args [2] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Invokes acceptPendency on this object's Java peer using the three slots; a Java
				// exception surfaces as a managed exception, and the finally block still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the message's local reference; the local reference table has a fixed
				// capacity, so keeping one per call would fill it when callers loop over many
				// pending items.
				JNIEnv.DeleteLocalRef (native_msg);
				// GC.KeepAlive keeps item reachable until the Java call has returned, so its peer
				// cannot be collected and its handle released while Java is still using the raw
				// handle from slot 0.
				GC.KeepAlive (item);
				// cb needs the same protection; msg does not, because Java holds the string
				// through the local reference created in this method.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the applyJoinGroup marshalling delegate; it stays null until the runtime first
		/// asks for the connector below.
		/// </summary>
		private static  Delegate cb_applyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ApplyJoinGroup's Register attribute; it creates the delegate on its
		/// first call and returns the cached one afterwards.
		/// </summary>
		private static Delegate GetApplyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// _JniMarshal_PPLLL_V matches n_ApplyJoinGroup: the env and this pointers, then
			// groupId, reason and callBack as three references, with no return value.
			if (cb_applyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_applyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ApplyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_applyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Receives applyJoinGroup calls from Java; it converts both strings and the callback
		/// handle and then calls the managed method.
		/// </summary>
		static void n_ApplyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_reason, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read with DoNotTransfer, so the Java strings stay owned by the
			// calling JNI frame.
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			string reason = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed view of the Java callback object; a zero handle gives
			// null.
			global::Com.Tencent.Imsdk.ITIMCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.ApplyJoinGroup (groupId, reason, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='applyJoinGroup' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("applyJoinGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetApplyJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ApplyJoinGroup (string groupId, string reason, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			// The signature takes two Java strings and a TIMCallBack and returns void.
			const string __id = "applyJoinGroup.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			// Each string becomes its own local reference, created in parameter order before the
			// try; both are deleted in the finally block.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_reason);
				// Only callBack needs a null check here; the string slots already carry whatever
				// NewString produced.
				__args [2] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				// The Java method returns nothing, so the call ends once the request is handed to
				// Java; callBack is only passed through.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both string references are deleted whether the Java call returns normally or
				// throws.
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_reason);
				// callBack is the only managed peer whose raw handle Java received, so it is the
				// only object kept alive.
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the createGroup marshalling delegate.
		/// </summary>
		private static  Delegate cb_createGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CreateGroup; it builds the delegate from n_CreateGroup the first time it
		/// is asked for.
		/// </summary>
		private static Delegate GetCreateGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V: the two pointers, then param and callBack as references, with a void return.
			if (cb_createGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_createGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CreateGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_createGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Handles createGroup calls from Java by wrapping the parameter object and the value
		/// callback before calling the managed method.
		/// </summary>
		static void n_CreateGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter is looked up as the nested managed type
			// TIMGroupManager.CreateGroupParam, which matches the inner-class name in the JNI
			// signature.
			var param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam> (native_param, JniHandleOwnership.DoNotTransfer);
			// A value callback, unlike TIMCallBack, is resolved as ITIMValueCallBack.
			var callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.CreateGroup (param, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='createGroup' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMGroupManager.CreateGroupParam'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("createGroup", "(Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetCreateGroup_Lcom_tencent_imsdk_TIMGroupManager_CreateGroupParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void CreateGroup (global::Com.Tencent.Imsdk.TIMGroupManager.CreateGroupParam param, global::Com.Tencent.Imsdk.ITIMValueCallBack callBack)
		{
			// The $ in TIMGroupManager$CreateGroupParam is how JNI spells a nested Java class.
			const string __id = "createGroup.(Lcom/tencent/imsdk/TIMGroupManager$CreateGroupParam;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// No strings or collections are converted, so no local references need deleting; the
			// finally block only keeps both peers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the handle of param, or IntPtr.Zero when param is null.
				__args [0] = new JniArgumentValue (param == null ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				// The method is void and returns nothing about the created group; callBack reaches
				// Java unchanged.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps param reachable so its Java object is not released while the call is
				// running.
				GC.KeepAlive (param);
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the deleteGroup marshalling delegate.
		/// </summary>
		private static  Delegate cb_deleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteGroup, named in its Register attribute; it returns the single
		/// delegate, creating it on first use.
		/// </summary>
		private static Delegate GetDeleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLL_V matches n_DeleteGroup: groupId and callBack are the two references after the
			// env and this pointers.
			if (cb_deleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_deleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_deleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for deleteGroup: it reads the group id string and the callback and
		/// forwards them to the virtual method.
		/// </summary>
		static void n_DeleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is read from the Java reference without taking ownership of it.
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.DeleteGroup (groupId, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='deleteGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("deleteGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetDeleteGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void DeleteGroup (string groupId, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			// deleteGroup takes a String and a TIMCallBack and returns void.
			const string __id = "deleteGroup.(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			// The group id becomes a local reference before the try block, which the finally block
			// always releases.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				// The Java peer of this manager receives the call; the two slots hold the id
				// string and the callback handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the group id reference at once instead of waiting for the native frame
				// to end.
				JNIEnv.DeleteLocalRef (native_groupId);
				// Keeps the callback peer alive until Java has taken the handle from slot 1.
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the deleteGroupAttributes marshalling delegate.
		/// </summary>
		private static  Delegate cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteGroupAttributes; it creates the delegate lazily from
		/// n_DeleteGroupAttributes.
		/// </summary>
		private static Delegate GetDeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLLL_V: groupID, the key list and callBack arrive as three references.
			if (cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Handles deleteGroupAttributes from Java; the key list arrives as a java.util.List
		/// handle.
		/// </summary>
		static void n_DeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_attributeKeys, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.FromJniHandle wraps the Java list handle as an IList<string>
			// without taking ownership of the reference.
			global::System.Collections.Generic.IList<string> attributeKeys = global::Android.Runtime.JavaList<string>.FromJniHandle (native_attributeKeys, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			// The override receives the key list as an IList<string> instead of a raw handle.
			__this.DeleteGroupAttributes (groupID, attributeKeys, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='deleteGroupAttributes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("deleteGroupAttributes", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMCallBack;)V", "GetDeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void DeleteGroupAttributes (string groupID, global::System.Collections.Generic.IList<string> attributeKeys, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			// The JNI signature erases the generic List<String> to Ljava/util/List;.
			const string __id = "deleteGroupAttributes.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMCallBack;)V";
			// The group id string reference is made first and the key list second; both exist
			// before the try, so the finally block can delete them.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// ToLocalJniHandle gives a local reference to a java.util.List that holds the keys,
			// which is what the Java method expects.
			IntPtr native_attributeKeys = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (attributeKeys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// Slot 1 passes the list reference in place of the managed IList.
				__args [1] = new JniArgumentValue (native_attributeKeys);
				__args [2] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references made at the start are deleted here, list included,
				// whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_attributeKeys);
				// Keeps attributeKeys reachable until the Java call has finished.
				GC.KeepAlive (attributeKeys);
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the deleteGroupMember marshalling delegate.
		/// </summary>
		private static  Delegate cb_deleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteGroupMember; it creates and then reuses one delegate.
		/// </summary>
		private static Delegate GetDeleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V: param and cb are the two references after the pointers.
			if (cb_deleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_deleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_deleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for deleteGroupMember; the parameter object is wrapped as
		/// TIMGroupManager.DeleteMemberParam.
		/// </summary>
		static void n_DeleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject produces the managed wrapper for the nested DeleteMemberParam class.
			var param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam> (native_param, JniHandleOwnership.DoNotTransfer);
			var cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.DeleteGroupMember (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='deleteGroupMember' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMGroupManager.DeleteMemberParam'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("deleteGroupMember", "(Lcom/tencent/imsdk/TIMGroupManager$DeleteMemberParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetDeleteGroupMember_Lcom_tencent_imsdk_TIMGroupManager_DeleteMemberParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void DeleteGroupMember (global::Com.Tencent.Imsdk.TIMGroupManager.DeleteMemberParam param, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// The parameter type is a nested Java class, hence TIMGroupManager$DeleteMemberParam
			// in the signature.
			const string __id = "deleteGroupMember.(Lcom/tencent/imsdk/TIMGroupManager$DeleteMemberParam;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// With only object arguments there is nothing to delete; the finally block only keeps
			// param and cb alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null param becomes IntPtr.Zero and reaches Java as null.
				__args [0] = new JniArgumentValue (param == null ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay reachable until the Java method has returned.
				GC.KeepAlive (param);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the getAVChatRoomMembers marshalling delegate.
		/// </summary>
		private static  Delegate cb_getAVChatRoomMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetAVChatRoomMembers, named in its Register attribute.
		/// </summary>
		private static Delegate GetGetAVChatRoomMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V fits n_GetAVChatRoomMembers: the groupID and callBack references.
			if (cb_getAVChatRoomMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getAVChatRoomMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAVChatRoomMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getAVChatRoomMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Receives getAVChatRoomMembers from Java and forwards the converted id and callback.
		/// </summary>
		static void n_GetAVChatRoomMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// groupID is read as a .NET string; the Java reference stays owned by JNI.
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.GetAVChatRoomMembers (groupID, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getAVChatRoomMembers' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getAVChatRoomMembers", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetAVChatRoomMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetAVChatRoomMembers (string groupID, global::Com.Tencent.Imsdk.ITIMValueCallBack callBack)
		{
			// The signature takes one String and a TIMValueCallBack and returns void.
			const string __id = "getAVChatRoomMembers.(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// The id becomes a local string reference before the try, so the finally block can
			// always delete it.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				// The method returns void; callBack is the only channel this wrapper passes on for
				// a result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string reference is released as soon as the call ends.
				JNIEnv.DeleteLocalRef (native_groupID);
				// Keeps the value callback alive while Java reads its handle.
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the getGroupAttributes marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupAttributes; it builds the delegate once and reuses it.
		/// </summary>
		private static Delegate GetGetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLLL_V covers groupID, attributeKeys and callBack as references.
			if (cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Handles getGroupAttributes from Java; the key list handle is wrapped and the call
		/// forwarded.
		/// </summary>
		static void n_GetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_attributeKeys, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// The Java key list is seen as an IList<string> through JavaList, without taking
			// ownership of the handle.
			global::System.Collections.Generic.IList<string> attributeKeys = global::Android.Runtime.JavaList<string>.FromJniHandle (native_attributeKeys, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupAttributes (groupID, attributeKeys, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupAttributes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getGroupAttributes", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupAttributes (string groupID, global::System.Collections.Generic.IList<string> attributeKeys, global::Com.Tencent.Imsdk.ITIMValueCallBack callBack)
		{
			// The same parameter shape as deleteGroupAttributes, but with a TIMValueCallBack as
			// the last parameter.
			const string __id = "getGroupAttributes.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Converts the managed key list into a local java.util.List reference for slot 1.
			IntPtr native_attributeKeys = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (attributeKeys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// The list reference goes in between the id and the callback, following the
				// signature order.
				__args [1] = new JniArgumentValue (native_attributeKeys);
				__args [2] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// The list's local reference is released along with the id string.
				JNIEnv.DeleteLocalRef (native_attributeKeys);
				// attributeKeys stays reachable until the call has returned.
				GC.KeepAlive (attributeKeys);
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the getGroupInfo marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupInfo; it creates the delegate on its first call.
		/// </summary>
		private static Delegate GetGetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V: the id list and cb are the two references.
			if (cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for getGroupInfo, which takes a list of group ids and no single id.
		/// </summary>
		static void n_GetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupIdList, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming id list is wrapped as IList<string>; DoNotTransfer leaves its reference
			// with JNI.
			global::System.Collections.Generic.IList<string> groupIdList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_groupIdList, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupInfo (groupIdList, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupInfo' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getGroupInfo", "(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupInfo (global::System.Collections.Generic.IList<string> groupIdList, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// getGroupInfo's signature starts with the erased java.util.List parameter.
			const string __id = "getGroupInfo.(Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// The id list is the only reference this method creates, so it is the only one deleted
			// in the finally block.
			IntPtr native_groupIdList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (groupIdList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the list reference; the signature has no separate group id.
				__args [0] = new JniArgumentValue (native_groupIdList);
				__args [1] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the list's local reference once Java has returned.
				JNIEnv.DeleteLocalRef (native_groupIdList);
				// groupIdList is kept reachable until the call ends.
				GC.KeepAlive (groupIdList);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the getGroupList marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupList; it lazily builds the delegate from n_GetGroupList.
		/// </summary>
		private static Delegate GetGetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPL_V: one reference argument, cb, after the env and this pointers.
			if (cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupList_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Handles getGroupList from Java; cb is the only argument to convert.
		/// </summary>
		static void n_GetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupList (cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupList' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getGroupList", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupList_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupList (global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// getGroupList takes just a TIMValueCallBack and returns void.
			const string __id = "getGroupList.(Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				// A single slot is enough for the one callback argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Java receives only the callback handle; the method returns nothing to the
				// caller.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps cb alive until Java has taken its handle.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the getGroupMembers marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupMembers, named in its Register attribute.
		/// </summary>
		private static Delegate GetGetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V matches groupId and cb as the two references.
			if (cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for getGroupMembers; it converts the id string and the value
		/// callback.
		/// </summary>
		static void n_GetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembers (groupId, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupMembers' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getGroupMembers", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembers_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembers (string groupId, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// Signature: a String group id and a TIMValueCallBack, with a void return.
			const string __id = "getGroupMembers.(Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// The id string reference is created before the try so the finally block always has it
			// to delete.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// The call runs on this instance's Java peer with the id in slot 0 and the
				// callback in slot 1.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the id string reference after the call.
				JNIEnv.DeleteLocalRef (native_groupId);
				// Only the callback is a managed peer here, so it alone is kept alive.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the getGroupMembersByFilter marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupMembersByFilter; it creates the delegate the first time the
		/// runtime asks for it.
		/// </summary>
		private static Delegate GetGetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// In PPLJLLJL_V each letter after PP follows the n_ parameters in order: groupId L,
			// flags J, filter L, custom L, nextSeq J, cb L, and V for void. J marks a Java long,
			// which arrives as a C# long with no reference to manage.
			if (cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJLLJL_V) n_GetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Receives getGroupMembersByFilter from Java; the two long arguments pass straight
		/// through, and the four references are converted first.
		/// </summary>
		static void n_GetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, long flags, IntPtr native_filter, IntPtr native_custom, long nextSeq, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// The filter object is wrapped as TIMGroupMemberRoleFilter; a zero handle gives null.
			var filter = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupMemberRoleFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			// The custom list is wrapped as IList<string>, leaving its reference owned by JNI.
			global::System.Collections.Generic.IList<string> custom = global::Android.Runtime.JavaList<string>.FromJniHandle (native_custom, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			// All six values are forwarded in the same order the Java signature declares them.
			__this.GetGroupMembersByFilter (groupId, flags, filter, custom, nextSeq, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupMembersByFilter' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='com.tencent.imsdk.ext.group.TIMGroupMemberRoleFilter'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[5][@type='long'] and parameter[6][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getGroupMembersByFilter", "(Ljava/lang/String;JLcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;Ljava/util/List;JLcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembersByFilter_Ljava_lang_String_JLcom_tencent_imsdk_ext_group_TIMGroupMemberRoleFilter_Ljava_util_List_JLcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembersByFilter (string groupId, long flags, global::Com.Tencent.Imsdk.Ext.Group.TIMGroupMemberRoleFilter filter, global::System.Collections.Generic.IList<string> custom, long nextSeq, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// In the signature, each J marks a long: flags comes after the String and nextSeq
			// comes after the List.
			const string __id = "getGroupMembersByFilter.(Ljava/lang/String;JLcom/tencent/imsdk/ext/group/TIMGroupMemberRoleFilter;Ljava/util/List;JLcom/tencent/imsdk/TIMValueCallBack;)V";
			// Two local references are created, one for the id string and one for the custom list;
			// the two longs need none.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			// custom becomes a java.util.List local reference for slot 3.
			IntPtr native_custom = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (custom);
			try {
				// Six slots in signature order: 0 id string, 1 flags, 2 filter, 3 custom list, 4
				// nextSeq, 5 callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_groupId);
				// flags goes in by value as a 64-bit long.
				__args [1] = new JniArgumentValue (flags);
				// filter goes in as its peer handle, or IntPtr.Zero when it is null.
				__args [2] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [3] = new JniArgumentValue (native_custom);
				// nextSeq also passes by value, so its full 64-bit range reaches Java unchanged.
				__args [4] = new JniArgumentValue (nextSeq);
				__args [5] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The two references created above are deleted in the finally block; the long
				// slots need no cleanup.
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_custom);
				// filter, custom and cb are kept reachable until Java has returned.
				GC.KeepAlive (filter);
				GC.KeepAlive (custom);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the getGroupMembersInfo marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupMembersInfo; it builds the delegate once.
		/// </summary>
		private static Delegate GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLLL_V: groupId, the identifiers list and cb as three references.
			if (cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for getGroupMembersInfo; it wraps the id string, the identifier
		/// list and the callback.
		/// </summary>
		static void n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_identifiers, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// identifiers is exposed as IList<string> over the incoming Java list handle.
			global::System.Collections.Generic.IList<string> identifiers = global::Android.Runtime.JavaList<string>.FromJniHandle (native_identifiers, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupMembersInfo (groupId, identifiers, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupMembersInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getGroupMembersInfo", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupMembersInfo (string groupId, global::System.Collections.Generic.IList<string> identifiers, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// Signature: String, List and TIMValueCallBack, with a void return.
			const string __id = "getGroupMembersInfo.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// The group id becomes a local string reference and the identifier list a local list
			// reference; both are released in the finally block.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_identifiers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (identifiers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				// The identifier list goes in slot 1 as a java.util.List reference.
				__args [1] = new JniArgumentValue (native_identifiers);
				__args [2] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the id and list references in the order they were made.
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_identifiers);
				// identifiers and cb stay reachable until the call ends.
				GC.KeepAlive (identifiers);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the getGroupPendencyList marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupPendencyList; it creates the delegate lazily.
		/// </summary>
		private static Delegate GetGetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLL_V: param and cb are the two references.
			if (cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Handles getGroupPendencyList from Java; param is wrapped as TIMGroupPendencyGetParam.
		/// </summary>
		static void n_GetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter object keeps its JNI ownership; only a managed view is made.
			var param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam> (native_param, JniHandleOwnership.DoNotTransfer);
			var cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupPendencyList (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupPendencyList' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.ext.group.TIMGroupPendencyGetParam'] and parameter[2][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getGroupPendencyList", "(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupPendencyList_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyGetParam_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupPendencyList (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyGetParam param, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// Signature: a TIMGroupPendencyGetParam object and a TIMValueCallBack, with a void
			// return.
			const string __id = "getGroupPendencyList.(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyGetParam;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// No conversions allocate references here, so the finally block only calls KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null param goes to Java as null through IntPtr.Zero.
				__args [0] = new JniArgumentValue (param == null ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// param and cb are kept reachable while Java uses their handles.
				GC.KeepAlive (param);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the getGroupSelfInfo marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupSelfInfo_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupSelfInfo, named in its Register attribute.
		/// </summary>
		private static Delegate GetGetGroupSelfInfo_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLLL_V: groupId, selfId and cb as references.
			if (cb_getGroupSelfInfo_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getGroupSelfInfo_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetGroupSelfInfo_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getGroupSelfInfo_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for getGroupSelfInfo; both strings are read and the callback
		/// wrapped.
		/// </summary>
		static void n_GetGroupSelfInfo_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_selfId, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// selfId is read the same way as groupId, without taking its reference.
			string selfId = JNIEnv.GetString (native_selfId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupSelfInfo (groupId, selfId, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupSelfInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getGroupSelfInfo", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetGroupSelfInfo_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetGroupSelfInfo (string groupId, string selfId, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// Signature: two Strings then a TIMValueCallBack, with a void return.
			const string __id = "getGroupSelfInfo.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// Both ids become local string references before the try, in parameter order.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_selfId = JNIEnv.NewString (selfId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_selfId);
				__args [2] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// groupId goes in slot 0 and selfId in slot 1, matching the Java parameter order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both string references are deleted after the call.
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_selfId);
				// Only cb is a managed peer, so only cb is kept alive.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the getGroupsType marshalling delegate.
		/// </summary>
		private static  Delegate cb_getGroupsType_Ljava_lang_String_Lcom_tencent_imsdk_group_GroupBaseManager_GroupTypeCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupsType; it creates the delegate from n_GetGroupsType on first use.
		/// </summary>
		private static Delegate GetGetGroupsType_Ljava_lang_String_Lcom_tencent_imsdk_group_GroupBaseManager_GroupTypeCallback_Handler ()
		{
			// PPLL_V: groupID and groupTypeCallback are the two references.
			if (cb_getGroupsType_Ljava_lang_String_Lcom_tencent_imsdk_group_GroupBaseManager_GroupTypeCallback_ == null)
				cb_getGroupsType_Ljava_lang_String_Lcom_tencent_imsdk_group_GroupBaseManager_GroupTypeCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupsType_Ljava_lang_String_Lcom_tencent_imsdk_group_GroupBaseManager_GroupTypeCallback_);
			return cb_getGroupsType_Ljava_lang_String_Lcom_tencent_imsdk_group_GroupBaseManager_GroupTypeCallback_;
		}

		/// <summary>
		/// Handles getGroupsType from Java; its callback is the nested GroupTypeCallback interface,
		/// not TIMCallBack.
		/// </summary>
		static void n_GetGroupsType_Ljava_lang_String_Lcom_tencent_imsdk_group_GroupBaseManager_GroupTypeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_groupTypeCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// The callback resolves as IGroupTypeCallback; for an object implemented in Java, the
			// interface's Register attribute points the runtime to IGroupTypeCallbackInvoker.
			var groupTypeCallback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupTypeCallback> (native_groupTypeCallback, JniHandleOwnership.DoNotTransfer);
			__this.GetGroupsType (groupID, groupTypeCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='getGroupsType' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.group.GroupBaseManager.GroupTypeCallback']]"
		[global::Android.Runtime.Register ("getGroupsType", "(Ljava/lang/String;Lcom/tencent/imsdk/group/GroupBaseManager$GroupTypeCallback;)V", "GetGetGroupsType_Ljava_lang_String_Lcom_tencent_imsdk_group_GroupBaseManager_GroupTypeCallback_Handler")]
		public virtual unsafe void GetGroupsType (string groupID, global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupTypeCallback groupTypeCallback)
		{
			// The $GroupTypeCallback suffix names the interface nested in GroupBaseManager.
			const string __id = "getGroupsType.(Ljava/lang/String;Lcom/tencent/imsdk/group/GroupBaseManager$GroupTypeCallback;)V";
			// The id string reference is created before the try so the finally block can always
			// delete it.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				// groupTypeCallback is cast to Java.Lang.Object to read its handle; a null
				// callback goes as IntPtr.Zero.
				__args [1] = new JniArgumentValue (groupTypeCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) groupTypeCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The id reference is freed once Java has returned.
				JNIEnv.DeleteLocalRef (native_groupID);
				// Keeps the group-type callback alive during the call.
				GC.KeepAlive (groupTypeCallback);
			}
		}

		/// <summary>
		/// Cache for the initGroupAttributes marshalling delegate.
		/// </summary>
		private static  Delegate cb_initGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for InitGroupAttributes; it creates the delegate once and reuses it.
		/// </summary>
		private static Delegate GetInitGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLLL_V: groupID, the attribute map and callBack as references.
			if (cb_initGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_initGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InitGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_initGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for initGroupAttributes; the attribute map arrives as a
		/// java.util.Map handle.
		/// </summary>
		static void n_InitGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_attributes, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<string, string>.FromJniHandle exposes the Java map as an
			// IDictionary<string, string> without taking ownership.
			global::System.Collections.Generic.IDictionary<string, string> attributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_attributes, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.InitGroupAttributes (groupID, attributes, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='initGroupAttributes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("initGroupAttributes", "(Ljava/lang/String;Ljava/util/Map;Lcom/tencent/imsdk/TIMCallBack;)V", "GetInitGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void InitGroupAttributes (string groupID, global::System.Collections.Generic.IDictionary<string, string> attributes, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			// The generic Map<String, String> appears erased as Ljava/util/Map; in the signature.
			const string __id = "initGroupAttributes.(Ljava/lang/String;Ljava/util/Map;Lcom/tencent/imsdk/TIMCallBack;)V";
			// The id string and the attribute map each become a local reference before the try.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// ToLocalJniHandle turns the managed dictionary into a local java.util.Map reference
			// for slot 1.
			IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// The map reference sits between the id and the callback, following signature
				// order.
				__args [1] = new JniArgumentValue (native_attributes);
				__args [2] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are deleted whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_attributes);
				// attributes and callBack are kept reachable until Java has returned.
				GC.KeepAlive (attributes);
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the initGroupModule marshalling delegate.
		/// </summary>
		private static  Delegate cb_initGroupModule;
#pragma warning disable 0169
		/// <summary>
		/// Connector for InitGroupModule, named in its Register attribute; it builds the delegate
		/// once.
		/// </summary>
		private static Delegate GetInitGroupModuleHandler ()
		{
			// PP_V: only the env and this pointers, because initGroupModule has no parameters.
			if (cb_initGroupModule == null)
				cb_initGroupModule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitGroupModule);
			return cb_initGroupModule;
		}

		/// <summary>
		/// Receives initGroupModule from Java and calls the managed method with no arguments.
		/// </summary>
		static void n_InitGroupModule (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitGroupModule ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='initGroupModule' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initGroupModule", "()V", "GetInitGroupModuleHandler")]
		public virtual unsafe void InitGroupModule ()
		{
			// Signature ()V: no parameters and a void return.
			const string __id = "initGroupModule.()V";
			// Nothing is converted, so the finally block has nothing to release.
			try {
				// A null argument pointer is passed because the Java method takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the inviteGroupMember marshalling delegate.
		/// </summary>
		private static  Delegate cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for InviteGroupMember; it creates the delegate lazily.
		/// </summary>
		private static Delegate GetInviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			// PPLLL_V: groupId, memList and cb as references.
			if (cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_inviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for inviteGroupMember; the member list is wrapped before dispatch.
		/// </summary>
		static void n_InviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_memList, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// memList is seen as IList<string> over the incoming Java list handle.
			global::System.Collections.Generic.IList<string> memList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_memList, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.InviteGroupMember (groupId, memList, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='inviteGroupMember' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("inviteGroupMember", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetInviteGroupMember_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void InviteGroupMember (string groupId, global::System.Collections.Generic.IList<string> memList, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// Signature: String group id, List of members, TIMValueCallBack, with a void return.
			const string __id = "inviteGroupMember.(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			// The group id and member list both become local references that the finally block
			// deletes.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			// The managed member list becomes a java.util.List local reference.
			IntPtr native_memList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (memList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				// Slot 1 carries the member list reference.
				__args [1] = new JniArgumentValue (native_memList);
				__args [2] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases both local references after the call.
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_memList);
				// memList and cb are kept reachable until the call has returned.
				GC.KeepAlive (memList);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the modifyGroupInfo marshalling delegate.
		/// </summary>
		private static  Delegate cb_modifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ModifyGroupInfo; it returns one shared delegate.
		/// </summary>
		private static Delegate GetModifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLL_V: param and cb are the references.
			if (cb_modifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ModifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Handles modifyGroupInfo from Java; param is wrapped as
		/// TIMGroupManager.ModifyGroupInfoParam.
		/// </summary>
		static void n_ModifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam> (native_param, JniHandleOwnership.DoNotTransfer);
			// This method takes a plain TIMCallBack, resolved as ITIMCallBack.
			var cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyGroupInfo (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='modifyGroupInfo' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMGroupManager.ModifyGroupInfoParam'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("modifyGroupInfo", "(Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyGroupInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyGroupInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyGroupInfo (global::Com.Tencent.Imsdk.TIMGroupManager.ModifyGroupInfoParam param, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			// Nested parameter class TIMGroupManager$ModifyGroupInfoParam and a TIMCallBack, with
			// a void return.
			const string __id = "modifyGroupInfo.(Lcom/tencent/imsdk/TIMGroupManager$ModifyGroupInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V";
			// Only object handles are passed, so the finally block holds KeepAlive calls alone.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null param is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue (param == null ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// param and cb stay reachable until Java has returned.
				GC.KeepAlive (param);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the modifyGroupOwner marshalling delegate.
		/// </summary>
		private static  Delegate cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ModifyGroupOwner, named in its Register attribute.
		/// </summary>
		private static Delegate GetModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLLL_V: groupId, identifier and cb as references.
			if (cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for modifyGroupOwner; both strings are read and the callback
		/// wrapped.
		/// </summary>
		static void n_ModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_identifier, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// identifier is read without taking over its Java reference.
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyGroupOwner (groupId, identifier, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='modifyGroupOwner' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("modifyGroupOwner", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyGroupOwner (string groupId, string identifier, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			// Signature: two Strings, group id then identifier, and a TIMCallBack.
			const string __id = "modifyGroupOwner.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			// Both strings become local references before the try, in parameter order.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				// identifier goes in slot 1, after the group id.
				__args [1] = new JniArgumentValue (native_identifier);
				__args [2] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The two string references are deleted once the call ends.
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_identifier);
				// cb is the only managed peer passed, so it alone is kept alive.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the modifyMemberInfo marshalling delegate.
		/// </summary>
		private static  Delegate cb_modifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ModifyMemberInfo; it creates the delegate on its first call.
		/// </summary>
		private static Delegate GetModifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLL_V: param and cb are the two references.
			if (cb_modifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_modifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ModifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_modifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Handles modifyMemberInfo from Java; param is wrapped as
		/// TIMGroupManager.ModifyMemberInfoParam.
		/// </summary>
		static void n_ModifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The nested parameter class is resolved with DoNotTransfer, so JNI keeps its
			// reference.
			var param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam> (native_param, JniHandleOwnership.DoNotTransfer);
			var cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ModifyMemberInfo (param, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='modifyMemberInfo' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMGroupManager.ModifyMemberInfoParam'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("modifyMemberInfo", "(Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V", "GetModifyMemberInfo_Lcom_tencent_imsdk_TIMGroupManager_ModifyMemberInfoParam_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ModifyMemberInfo (global::Com.Tencent.Imsdk.TIMGroupManager.ModifyMemberInfoParam param, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			// Signature uses the nested class TIMGroupManager$ModifyMemberInfoParam and a
			// TIMCallBack.
			const string __id = "modifyMemberInfo.(Lcom/tencent/imsdk/TIMGroupManager$ModifyMemberInfoParam;Lcom/tencent/imsdk/TIMCallBack;)V";
			// With no converted strings or collections, the finally block only keeps the peers
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// param goes in as its handle, or as IntPtr.Zero when null.
				__args [0] = new JniArgumentValue (param == null ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// param and cb are kept reachable during the Java call.
				GC.KeepAlive (param);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the queryGroupInfo marshalling delegate.
		/// </summary>
		private static  Delegate cb_queryGroupInfo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for QueryGroupInfo; it builds the delegate once.
		/// </summary>
		private static Delegate GetQueryGroupInfo_Ljava_lang_String_Handler ()
		{
			// PPL_L: one reference argument and a reference returned, where the other connectors
			// return V for void.
			if (cb_queryGroupInfo_Ljava_lang_String_ == null)
				cb_queryGroupInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QueryGroupInfo_Ljava_lang_String_);
			return cb_queryGroupInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for queryGroupInfo; it returns a raw handle because Java expects an
		/// object back.
		/// </summary>
		static IntPtr n_QueryGroupInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the result's Java object, which JNI
			// hands back to the Java caller as the return value.
			return JNIEnv.ToLocalJniHandle (__this.QueryGroupInfo (groupId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='queryGroupInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("queryGroupInfo", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupDetailInfo;", "GetQueryGroupInfo_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo QueryGroupInfo (string groupId)
		{
			// queryGroupInfo takes a String and returns a TIMGroupDetailInfo object directly,
			// while the other wrapped methods here return void.
			const string __id = "queryGroupInfo.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupDetailInfo;";
			// The group id becomes a local string reference that the finally block deletes.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_groupId);
				// InvokeVirtualObjectMethod returns the result as a JniObjectReference holding a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the result's local reference to the returned wrapper; a
				// Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the id reference; the result reference is already owned by the returned
				// wrapper.
				JNIEnv.DeleteLocalRef (native_groupId);
			}
		}

		/// <summary>
		/// Cache for the quitGroup marshalling delegate.
		/// </summary>
		private static  Delegate cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for QuitGroup, named in its Register attribute.
		/// </summary>
		private static Delegate GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLL_V: groupId and callBack as references.
			if (cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_QuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Receives quitGroup from Java and forwards the converted id and callback.
		/// </summary>
		static void n_QuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupId, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The id is read without taking ownership of the Java string.
			string groupId = JNIEnv.GetString (native_groupId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.QuitGroup (groupId, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='quitGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("quitGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void QuitGroup (string groupId, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			// Signature: a String and a TIMCallBack, with a void return.
			const string __id = "quitGroup.(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			// The id string reference is made before the try so the finally block can always free
			// it.
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				// The request goes to the Java peer; the result, if any, is reported only through
				// callBack.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the id reference after the call.
				JNIEnv.DeleteLocalRef (native_groupId);
				// Keeps callBack alive until the call has returned.
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the refusePendency marshalling delegate.
		/// </summary>
		private static  Delegate cb_refusePendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RefusePendency; it lazily builds the delegate.
		/// </summary>
		private static Delegate GetRefusePendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLLL_V: item, msg and cb as references, the same shape as acceptPendency.
			if (cb_refusePendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_refusePendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RefusePendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_refusePendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for refusePendency; the pending item, message and callback are
		/// converted before dispatch.
		/// </summary>
		static void n_RefusePendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_msg, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The pending item is wrapped as TIMGroupPendencyItem, keeping JNI ownership.
			var item = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem> (native_item, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.RefusePendency (item, msg, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='refusePendency' and count(parameter)=3 and parameter[1][@type='com.tencent.imsdk.ext.group.TIMGroupPendencyItem'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("refusePendency", "(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyItem;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetRefusePendency_Lcom_tencent_imsdk_ext_group_TIMGroupPendencyItem_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void RefusePendency (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyItem item, string msg, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			// Same parameter list as acceptPendency: pending item, String message and TIMCallBack.
			const string __id = "refusePendency.(Lcom/tencent/imsdk/ext/group/TIMGroupPendencyItem;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			// Only the message needs a new reference; item and cb pass their existing handles.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null item is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the message reference after the call.
				JNIEnv.DeleteLocalRef (native_msg);
				// item and cb are kept reachable so their handles stay valid during the call.
				GC.KeepAlive (item);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the reportGroupPendency marshalling delegate.
		/// </summary>
		private static  Delegate cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ReportGroupPendency; it creates and caches the delegate.
		/// </summary>
		private static Delegate GetReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPJL_V: a long (J) then one reference (L), with a void return.
			if (cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ == null)
				cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_ReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_);
			return cb_reportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// timestamp arrives as a plain long, so only the callback needs wrapping.
		/// </summary>
		static void n_ReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, long timestamp, IntPtr native_cb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.ReportGroupPendency (timestamp, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='reportGroupPendency' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("reportGroupPendency", "(JLcom/tencent/imsdk/TIMCallBack;)V", "GetReportGroupPendency_JLcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void ReportGroupPendency (long timestamp, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			// Signature: a J long and a TIMCallBack.
			const string __id = "reportGroupPendency.(JLcom/tencent/imsdk/TIMCallBack;)V";
			// No references are created, so the finally block only keeps cb alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The timestamp is passed by value as a 64-bit long in slot 0.
				__args [0] = new JniArgumentValue (timestamp);
				__args [1] = new JniArgumentValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps cb reachable until the call ends.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Cache for the setGroupAttributes marshalling delegate.
		/// </summary>
		private static  Delegate cb_setGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetGroupAttributes, named in its Register attribute.
		/// </summary>
		private static Delegate GetSetGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			// PPLLL_V: groupID, the attribute map and callBack as references.
			if (cb_setGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_setGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_setGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Java-to-managed path for setGroupAttributes; the map handle is wrapped as a dictionary.
		/// </summary>
		static void n_SetGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_attributes, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// The attribute map appears as IDictionary<string, string> through JavaDictionary,
			// without taking over the handle.
			global::System.Collections.Generic.IDictionary<string, string> attributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_attributes, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupAttributes (groupID, attributes, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='setGroupAttributes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[global::Android.Runtime.Register ("setGroupAttributes", "(Ljava/lang/String;Ljava/util/Map;Lcom/tencent/imsdk/TIMCallBack;)V", "GetSetGroupAttributes_Ljava_lang_String_Ljava_util_Map_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void SetGroupAttributes (string groupID, global::System.Collections.Generic.IDictionary<string, string> attributes, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			// Same parameter shape as initGroupAttributes: String, Map and TIMCallBack.
			const string __id = "setGroupAttributes.(Ljava/lang/String;Ljava/util/Map;Lcom/tencent/imsdk/TIMCallBack;)V";
			// The id and the attribute map each become a local reference before the try.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// The managed dictionary becomes a java.util.Map local reference.
			IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// Slot 1 carries the map reference.
				__args [1] = new JniArgumentValue (native_attributes);
				__args [2] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are released whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_attributes);
				// attributes and callBack stay reachable until Java has returned.
				GC.KeepAlive (attributes);
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Cache for the setGroupInternalListener marshalling delegate.
		/// </summary>
		private static  Delegate cb_setGroupInternalListener_Lcom_tencent_imsdk_group_GroupBaseManager_GroupInternalListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetGroupInternalListener; it creates the delegate once.
		/// </summary>
		private static Delegate GetSetGroupInternalListener_Lcom_tencent_imsdk_group_GroupBaseManager_GroupInternalListener_Handler ()
		{
			// PPL_V: a single listener reference.
			if (cb_setGroupInternalListener_Lcom_tencent_imsdk_group_GroupBaseManager_GroupInternalListener_ == null)
				cb_setGroupInternalListener_Lcom_tencent_imsdk_group_GroupBaseManager_GroupInternalListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupInternalListener_Lcom_tencent_imsdk_group_GroupBaseManager_GroupInternalListener_);
			return cb_setGroupInternalListener_Lcom_tencent_imsdk_group_GroupBaseManager_GroupInternalListener_;
		}

		/// <summary>
		/// Handles setGroupInternalListener from Java; the listener is wrapped as
		/// IGroupInternalListener.
		/// </summary>
		static void n_SetGroupInternalListener_Lcom_tencent_imsdk_group_GroupBaseManager_GroupInternalListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupInternalListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java-implemented listener resolves through IGroupInternalListenerInvoker, as the
			// interface's Register attribute names it.
			var groupInternalListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListener> (native_groupInternalListener, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupInternalListener (groupInternalListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/method[@name='setGroupInternalListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.group.GroupBaseManager.GroupInternalListener']]"
		[global::Android.Runtime.Register ("setGroupInternalListener", "(Lcom/tencent/imsdk/group/GroupBaseManager$GroupInternalListener;)V", "GetSetGroupInternalListener_Lcom_tencent_imsdk_group_GroupBaseManager_GroupInternalListener_Handler")]
		public virtual unsafe void SetGroupInternalListener (global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListener groupInternalListener)
		{
			// Signature takes the nested GroupInternalListener interface and returns void.
			const string __id = "setGroupInternalListener.(Lcom/tencent/imsdk/group/GroupBaseManager$GroupInternalListener;)V";
			// Only an object handle is passed, so the finally block just keeps the listener alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends IntPtr.Zero; the event remove accessors below use exactly
				// this to detach their implementor.
				__args [0] = new JniArgumentValue (groupInternalListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) groupInternalListener).Handle);
				// The event accessors below also call this method to install or detach the shared
				// implementor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener peer alive until Java has taken its handle.
				GC.KeepAlive (groupInternalListener);
			}
		}

		// MonoDroid generated dispatch delegates and helpers for interface methods:
		//	   com.tencent.imsdk.group.GroupBaseManager.GroupInternalListener

		WeakReference weak_implementor_SetGroupInternalListener;
		/// <summary>
		/// Managed event for onRecvGroup0x38TipsMessage; subscribing makes sure a shared listener
		/// implementor is installed through SetGroupInternalListener.
		/// </summary>
		public event global::System.EventHandler<RecvGroup0x38TipsMessageEventArgs> RecvGroup0x38TipsMessage {
			add {
				// AddEventHandler reuses the implementor in
				// weak_implementor_SetGroupInternalListener while it is still alive; otherwise it
				// creates one with __CreateIGroupInternalListenerImplementor and registers it with
				// SetGroupInternalListener before adding the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListener, global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListenerImplementor> (
						ref weak_implementor_SetGroupInternalListener,
						__CreateIGroupInternalListenerImplementor,
						SetGroupInternalListener,
						__h => __h.OnRecvGroup0x38TipsMessageHandler += value);
			}
			// Removing a handler can detach the listener from Java, but only when no handler of
			// either event remains.
			remove {
				// After the handler is removed, __IsEmpty checks the implementor; when it reports
				// true, SetGroupInternalListener(null) is called to detach it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListener, global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListenerImplementor>(
						ref weak_implementor_SetGroupInternalListener,
						global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListenerImplementor.__IsEmpty,
						__v => SetGroupInternalListener (null),
						__h => __h.OnRecvGroup0x38TipsMessageHandler -= value);
			}
		}
		/// <summary>
		/// Uses the same weak reference field as RecvGroup0x38TipsMessage, so both events are
		/// served by one implementor and one listener registration.
		/// </summary>
		public event global::System.EventHandler<RecvGroupAttributeEventArgs> RecvGroupAttribute {
			add {
				// If the other event already created the implementor, this only adds a handler to
				// it and makes no second SetGroupInternalListener call.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListener, global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListenerImplementor> (
						ref weak_implementor_SetGroupInternalListener,
						__CreateIGroupInternalListenerImplementor,
						SetGroupInternalListener,
						__h => __h.OnRecvGroupAttributeHandler += value);
			}
			// Removing this handler detaches the listener only if RecvGroup0x38TipsMessage also
			// has no handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListener, global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListenerImplementor>(
						ref weak_implementor_SetGroupInternalListener,
						global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListenerImplementor.__IsEmpty,
						__v => SetGroupInternalListener (null),
						__h => __h.OnRecvGroupAttributeHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler; the manager itself becomes the sender that every
		/// event handler receives.
		/// </summary>
		global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListenerImplementor __CreateIGroupInternalListenerImplementor ()
		{
			return new global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListenerImplementor (this);
		}

		/// <summary>
		/// Ties this wrapper to its Java class name and caches its method IDs; every instance call
		/// and the Instance getter go through it, and as a static readonly field it is set up
		/// before any of them run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/group/GroupBaseManager", typeof (GroupBaseManager));

		/// <summary>
		/// Raw handle of the bound Java class, read from _members; it is internal, so code in the
		/// same assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Supplies _members to the base Java.Lang.Object machinery so it uses this class's method
		/// table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class to the base Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference. It is protected, so callers get instances through
		/// Instance and not through this constructor.
		/// </summary>
		protected GroupBaseManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/interface[@name='GroupBaseManager.GroupInternalListener']"
		[Register ("com/tencent/imsdk/group/GroupBaseManager$GroupInternalListener", "", "Com.Tencent.Imsdk.Group.GroupBaseManager/IGroupInternalListenerInvoker")]
		public interface IGroupInternalListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The third Register argument names the handler method and the invoker type, in the
			/// assembly "Com.Tencent.Imsdk", that serve Java-implemented listeners.
			/// </summary>
			[Register ("onRecvGroup0x38TipsMessage", "(Lcom/tencent/imsdk/conversation/Msg;)V", "GetOnRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_Handler:Com.Tencent.Imsdk.Group.GroupBaseManager/IGroupInternalListenerInvoker, Com.Tencent.Imsdk")]
			void OnRecvGroup0x38TipsMessage (global::Com.Tencent.Imsdk.Conversation.Msg p0);

			/// <summary>
			/// The Java method takes a String and a Map&lt;String, String&gt;, which reach managed
			/// code as p0 and p1.
			/// </summary>
			[Register ("onRecvGroupAttribute", "(Ljava/lang/String;Ljava/util/Map;)V", "GetOnRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_Handler:Com.Tencent.Imsdk.Group.GroupBaseManager/IGroupInternalListenerInvoker, Com.Tencent.Imsdk")]
			void OnRecvGroupAttribute (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);
		}

		/// <summary>
		/// Registered under its own Java class name so that a Java object exists for this managed
		/// listener; Java calls to the listener methods arrive at the managed methods below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/tencent/imsdk/group/GroupBaseManager_GroupInternalListenerImplementor")]
		internal sealed class IGroupInternalListenerImplementor : global::Java.Lang.Object, IGroupInternalListener {

			/// <summary>
			/// The object given to the constructor, which is the manager when created by
			/// __CreateIGroupInternalListenerImplementor; it is passed as sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast handler lists filled and emptied by the event accessors; null means no
			/// subscriber for that callback.
			/// </summary>
			public EventHandler<RecvGroup0x38TipsMessageEventArgs> OnRecvGroup0x38TipsMessageHandler;
			public EventHandler<RecvGroupAttributeEventArgs> OnRecvGroupAttributeHandler;

			/// <summary>
			/// StartCreateInstance creates the Java object for the default ()V constructor, and the
			/// wrapper takes over its local reference.
			/// </summary>
			public IGroupInternalListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/group/GroupBaseManager_GroupInternalListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the ()V constructor on the Java object created above; only then is the
				// managed state filled in.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			/// <summary>
			/// Runs when Java calls onRecvGroup0x38TipsMessage on this listener; it raises the
			/// event with p0 wrapped in event args.
			/// </summary>
			public void OnRecvGroup0x38TipsMessage (global::Com.Tencent.Imsdk.Conversation.Msg p0)
			{
				// The delegate is copied to a local first, so an unsubscribe on another thread
				// between the null check and the call cannot make the call use a null reference.
				var __h = OnRecvGroup0x38TipsMessageHandler;
				if (__h != null)
					__h (sender, new RecvGroup0x38TipsMessageEventArgs (p0));
			}

			/// <summary>
			/// Runs when Java calls onRecvGroupAttribute; p0 and p1 are passed on to handlers as
			/// RecvGroupAttributeEventArgs.
			/// </summary>
			public void OnRecvGroupAttribute (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
			{
				// Reads the handler once for the same reason as in OnRecvGroup0x38TipsMessage.
				var __h = OnRecvGroupAttributeHandler;
				if (__h != null)
					__h (sender, new RecvGroupAttributeEventArgs (p0, p1));
			}
			/// <summary>
			/// Used by RemoveEventHandler; true only when both handler lists are null, which is the
			/// point at which the listener is detached from Java.
			/// </summary>
			internal static bool __IsEmpty (IGroupInternalListenerImplementor value)
			{
				return value.OnRecvGroup0x38TipsMessageHandler == null && value.OnRecvGroupAttributeHandler == null;
			}
		}

		/// <summary>
		/// Wraps a Java object that implements GroupInternalListener so managed code can call it
		/// through IGroupInternalListener; no Java wrapper class is produced because the Java
		/// interface already exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/imsdk/group/GroupBaseManager$GroupInternalListener", DoNotGenerateAcw=true)]
		internal class IGroupInternalListenerInvoker : global::Java.Lang.Object, IGroupInternalListener {

			/// <summary>
			/// This nested class has its own _members, keyed on the Java interface name, which
			/// Validate uses through java_class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/group/GroupBaseManager$GroupInternalListener", typeof (IGroupInternalListenerInvoker));

			/// <summary>
			/// Class handle of the Java interface, used only for the instance-of check in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base class the invoker's own member table and not the outer manager's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, reports class_ref, which is the wrapped object's own Java
			/// class captured in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the invoker type registered in its _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's actual class; method IDs are looked up
			/// against it. It is zero until the constructor sets it and again after Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a managed view of a Java handle as IGroupInternalListener; transfer decides
			/// who releases the handle.
			/// </summary>
			public static IGroupInternalListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGroupInternalListener> (handle, transfer);
			}

			/// <summary>
			/// Validate that the passed in object has the correct JNI class type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Fails for any object that does not implement the interface; the message names
				// the object's actual Java class, so a wrong handle can be traced.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.group.GroupBaseManager.GroupInternalListener"));
				// The handle is returned unchanged, so the check can sit inside the
				// base-constructor call.
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base disposal releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted once and the field cleared, so a second Dispose
				// finds zero and skips deletion.
				if (this.class_ref != IntPtr.Zero) {
					JNIEnv.DeleteGlobalRef (this.class_ref);
				}
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
			/// before any invoker state is set.
			/// </summary>
			public IGroupInternalListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is made global so it outlives this
				// call, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}


			/// <summary>
			/// Cache for the delegate that carries onRecvGroup0x38TipsMessage calls into a managed
			/// implementation of the interface.
			/// </summary>
			static Delegate cb_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface method's Register attribute; the runtime uses it
			/// for managed implementations such as IGroupInternalListenerImplementor.
			/// </summary>
			static Delegate GetOnRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_Handler ()
			{
				// PPL_V: one Msg reference after the env and this pointers.
				if (cb_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ == null)
					cb_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_);
				return cb_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_;
			}

			/// <summary>
			/// Turns a Java call on a managed listener into a call on its IGroupInternalListener
			/// method.
			/// </summary>
			static void n_OnRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IGroupInternalListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The message is wrapped as Msg without taking over the JNI reference.
				global::Com.Tencent.Imsdk.Conversation.Msg p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.Msg> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRecvGroup0x38TipsMessage (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached for each invoker after the first call; zero means it has not been
			/// looked up yet.
			/// </summary>
			IntPtr id_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_;
			/// <summary>
			/// Calls the Java listener's onRecvGroup0x38TipsMessage directly through JNI on the
			/// wrapped object.
			/// </summary>
			public unsafe void OnRecvGroup0x38TipsMessage (global::Com.Tencent.Imsdk.Conversation.Msg p0)
			{
				// Looks up the method ID against class_ref, the object's concrete class, on first
				// use only.
				if (id_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ == IntPtr.Zero)
					id_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ = JNIEnv.GetMethodID (class_ref, "onRecvGroup0x38TipsMessage", "(Lcom/tencent/imsdk/conversation/Msg;)V");
				// JValue from p0 carries its Java handle; no reference is created, so nothing is
				// deleted afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallVoidMethod runs the method on the wrapped Java object.
				JNIEnv.CallVoidMethod  (Handle, id_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_, __args);
			}

			/// <summary>
			/// Cache for the delegate that carries onRecvGroupAttribute calls into a managed
			/// implementation.
			/// </summary>
			static Delegate cb_onRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onRecvGroupAttribute named in the interface's Register attribute.
			/// </summary>
			static Delegate GetOnRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				// PPLL_V: the string p0 and the map p1 as references.
				if (cb_onRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_onRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_);
				return cb_onRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_;
			}

			/// <summary>
			/// Converts the string and map handles from Java and calls the managed listener's
			/// OnRecvGroupAttribute.
			/// </summary>
			static void n_OnRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IGroupInternalListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupInternalListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The map is wrapped as IDictionary<string, string> through JavaDictionary,
				// leaving ownership with JNI.
				global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnRecvGroupAttribute (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached after the first onRecvGroupAttribute call through this invoker.
			/// </summary>
			IntPtr id_onRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_;
			/// <summary>
			/// Calls the wrapped Java listener's onRecvGroupAttribute, converting both arguments
			/// into local references first.
			/// </summary>
			public unsafe void OnRecvGroupAttribute (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
			{
				// Looks the method up against the object's own class the first time.
				if (id_onRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_onRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onRecvGroupAttribute", "(Ljava/lang/String;Ljava/util/Map;)V");
				// p0 and p1 become new local references for the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Invokes the Java method with the string in slot 0 and the map in slot 1.
				JNIEnv.CallVoidMethod (Handle, id_onRecvGroupAttribute_Ljava_lang_String_Ljava_util_Map_, __args);
				// Deletes the two local references created above once the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

		/// <summary>
		/// Event data for RecvGroup0x38TipsMessage; it holds the Msg that the implementor received.
		/// </summary>
		public class RecvGroup0x38TipsMessageEventArgs : global::System.EventArgs {
			public RecvGroup0x38TipsMessageEventArgs (global::Com.Tencent.Imsdk.Conversation.Msg p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Set once in the constructor and only read after that.
			/// </summary>
			global::Com.Tencent.Imsdk.Conversation.Msg p0;
			public global::Com.Tencent.Imsdk.Conversation.Msg P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Event data for RecvGroupAttribute; it holds the string and the attribute dictionary that
		/// the implementor received.
		/// </summary>
		public class RecvGroupAttributeEventArgs : global::System.EventArgs {
			public RecvGroupAttributeEventArgs (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// The string from onRecvGroupAttribute's first parameter.
			/// </summary>
			string p0;
			public string P0 {
				get { return p0; }
			}

			/// <summary>
			/// The dictionary object passed to the constructor, exposed as P1.
			/// </summary>
			global::System.Collections.Generic.IDictionary<string, string> p1;
			public global::System.Collections.Generic.IDictionary<string, string> P1 {
				get { return p1; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/interface[@name='GroupBaseManager.GroupTypeCallback']"
		[Register ("com/tencent/imsdk/group/GroupBaseManager$GroupTypeCallback", "", "Com.Tencent.Imsdk.Group.GroupBaseManager/IGroupTypeCallbackInvoker")]
		public interface IGroupTypeCallback : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/class[@name='GroupBaseManager']/interface[@name='GroupBaseManager.GroupTypeCallback']/method[@name='onGetGroupType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onGetGroupType", "(Ljava/lang/String;)V", "GetOnGetGroupType_Ljava_lang_String_Handler:Com.Tencent.Imsdk.Group.GroupBaseManager/IGroupTypeCallbackInvoker, Com.Tencent.Imsdk")]
			void OnGetGroupType (string p0);
		}

		/// <summary>
		/// Wraps a Java object that implements GroupTypeCallback so managed code can call
		/// OnGetGroupType on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/imsdk/group/GroupBaseManager$GroupTypeCallback", DoNotGenerateAcw=true)]
		internal class IGroupTypeCallbackInvoker : global::Java.Lang.Object, IGroupTypeCallback {

			/// <summary>
			/// Member table keyed on the Java GroupTypeCallback interface name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/group/GroupBaseManager$GroupTypeCallback", typeof (IGroupTypeCallbackInvoker));

			/// <summary>
			/// Interface class handle, used by Validate to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base class this invoker's member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's concrete class, captured in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the invoker type registered in _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class; it is zero before construction
			/// finishes and after Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a managed view of a Java handle as IGroupTypeCallback.
			/// </summary>
			public static IGroupTypeCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGroupTypeCallback> (handle, transfer);
			}

			/// <summary>
			/// Validate that the passed in object has the correct JNI class type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose object does not implement GroupTypeCallback; the message
				// includes the actual Java class name.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.group.GroupBaseManager.GroupTypeCallback"));
				// Returns the same handle so the check can feed the base constructor.
				return handle;
			}

			/// <summary>
			/// Releases the class reference first, then lets the base class release the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference only if it is set, and then clears it so repeated
				// Dispose calls do nothing.
				if (this.class_ref != IntPtr.Zero) {
					JNIEnv.DeleteGlobalRef (this.class_ref);
				}
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor stores the handle, so a wrong type never
			/// reaches a constructed invoker.
			/// </summary>
			public IGroupTypeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's class comes back as a local reference, is promoted to a global one,
				// and the local is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}


			/// <summary>
			/// Cache for the delegate that carries onGetGroupType calls into a managed
			/// implementation.
			/// </summary>
			static Delegate cb_onGetGroupType_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute of IGroupTypeCallback.OnGetGroupType.
			/// </summary>
			static Delegate GetOnGetGroupType_Ljava_lang_String_Handler ()
			{
				// PPL_V: one string reference, with a void return.
				if (cb_onGetGroupType_Ljava_lang_String_ == null)
					cb_onGetGroupType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGetGroupType_Ljava_lang_String_);
				return cb_onGetGroupType_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the string argument and calls OnGetGroupType on the managed implementation.
			/// </summary>
			static void n_OnGetGroupType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IGroupTypeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Group.GroupBaseManager.IGroupTypeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string is read without taking over the Java reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnGetGroupType (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onGetGroupType, cached for each invoker; zero until the first call.
			/// </summary>
			IntPtr id_onGetGroupType_Ljava_lang_String_;
			/// <summary>
			/// Calls the Java callback's onGetGroupType with p0 turned into a Java string.
			/// </summary>
			public unsafe void OnGetGroupType (string p0)
			{
				// The first call looks the method up against the object's own class.
				if (id_onGetGroupType_Ljava_lang_String_ == IntPtr.Zero)
					id_onGetGroupType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetGroupType", "(Ljava/lang/String;)V");
				// The argument becomes a local string reference, which is deleted after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Invokes the Java method on the wrapped callback object.
				JNIEnv.CallVoidMethod  (Handle, id_onGetGroupType_Ljava_lang_String_, __args);
				// Frees the local string reference once the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}
	}
}
