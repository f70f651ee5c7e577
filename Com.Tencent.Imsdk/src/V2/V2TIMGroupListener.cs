/*
 * Binds a Java listener class to managed code so that its void callback methods can be called in
 * either direction across JNI. Each callback has three parts that work together. A public virtual
 * method turns managed arguments into JNI values and invokes the Java method. A static n_ method
 * is what Java reaches through a registered native stub; it turns the JNI arguments back into
 * managed ones and calls the virtual. A Get…Handler method builds that stub's delegate once and
 * keeps it in a static cb_ field. All of them share the static _members table, which resolves the
 * Java class and finds methods by name-plus-signature keys.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupListener", DoNotGenerateAcw=true)]
	public abstract class V2TIMGroupListener : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for this type, shared by every member below. The string is the JNI class
		/// name, written with slashes rather than dots, and it is used to resolve the Java class.
		/// The type argument ties the table to this managed type, so the runtime can tell an
		/// instance of a managed subclass from one whose type is this binding itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupListener", typeof (V2TIMGroupListener));

		/// <summary>
		/// Raw JNI handle of the resolved Java class, for code in this assembly that needs the
		/// jclass directly. It reads the same cached peer reference that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the base-class machinery, so its method and field lookups go
		/// to this Java class rather than to java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the type hierarchy. The
		/// runtime compares an instance's actual type with them to choose between virtual dispatch
		/// and a nonvirtual call bound to this class's Java method. That choice is what lets a
		/// subclass override call base without re-entering itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, read from the same table, so both thresholds
		/// always describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor, used when a Java instance already exists, for example when
		/// GetObject meets a Java object with no managed peer yet. The transfer value says whether
		/// the new peer takes over the given reference or leaves it with its current owner.
		/// </summary>
		protected V2TIMGroupListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/constructor[@name='V2TIMGroupListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: an empty parameter list and a
			// void result.
			const string __id = "()V";
			// A non-zero handle means the runtime has already attached a Java object while
			// activating this peer, for instance when Java created the subclass instance first. In
			// that case a second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Because the managed class is abstract, this constructor only runs for subclasses.
			// Passing the runtime type instead of this class lets each subclass get an instance of
			// its own Java wrapper class, whose native methods lead back into that subclass's
			// overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Attaches the new local reference before the Java constructor runs, and lets the peer
			// take the reference over. Any callback that fires during Java construction can then
			// already find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. Splitting allocation and
			// construction around SetHandle is what allows that order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onApplicationProcessed' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("onApplicationProcessed", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;ZLjava/lang/String;)V", "GetOnApplicationProcessed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ZLjava_lang_String_Handler")]
		public virtual unsafe void OnApplicationProcessed (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser, bool isAgreeJoin, string opReason)
		{
			// Lookup key made of the Java name, a dot, then the JNI signature. In the signature,
			// L…; is an object type, Z is boolean and the trailing V is void. It must match the
			// Register attribute exactly, or no Java method is found.
			const string __id = "onApplicationProcessed.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;ZLjava/lang/String;)V";
			// Each managed string becomes a new Java string held as a local reference. Both local
			// references are released in the finally block whatever the call does.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			IntPtr native_opReason = JNIEnv.NewString (opReason);
			try {
				// Four slots on the stack, one per Java parameter in signature order. Stack memory
				// needs no freeing and stays valid until this method returns, which is past the
				// Java call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupID);
				// A null opUser becomes a null Java reference. Otherwise the wrapper's existing
				// handle is passed, so no new reference is made here and none needs deleting
				// afterwards.
				__args [1] = new JniArgumentValue (opUser == null ? IntPtr.Zero : ((global::Java.Lang.Object) opUser).Handle);
				// The bool is stored as a JNI boolean value; primitives need no reference
				// handling.
				__args [2] = new JniArgumentValue (isAgreeJoin);
				__args [3] = new JniArgumentValue (native_opReason);
				// Calls the Java method on this object's peer, using the dispatch rule described
				// at ThresholdClass. A subclass calling base.OnApplicationProcessed therefore
				// reaches Java rather than its own override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally so that an exception thrown from the Java side still frees
				// both strings. Without this, repeated calls on a thread that never returns to
				// Java would pile references into the local reference table.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_opReason);
				// Keeps the managed wrapper reachable until the Java call has finished. Without
				// it, the collector could finalize opUser and release the Java object whose handle
				// was passed above while Java was still using it.
				global::System.GC.KeepAlive (opUser);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named by the third Register argument. The runtime calls it when it registers native
		/// methods for a subclass's Java wrapper class, and the delegate it returns becomes the
		/// body of that native method.
		/// </summary>
		static Delegate GetOnApplicationProcessed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ZLjava_lang_String_Handler ()
		{
			// The delegate is built once and cached, so every registration reuses it, and the
			// static field keeps it from being collected while native code points at it. The
			// delegate type name spells out the native signature. P,P stand for the JNI
			// environment and the Java this. L,L,Z,L stand for the string, the member info, the
			// boolean and the second string. V is the void result. These line up one for one with
			// the n_ method's parameters.
			if (cb_onApplicationProcessed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ZLjava_lang_String_ == null)
				cb_onApplicationProcessed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_V) n_OnApplicationProcessed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ZLjava_lang_String_);
			return cb_onApplicationProcessed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ZLjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object. The other references are owned by the JNI call frame and disappear
		/// when this method returns.
		/// </summary>
		static void n_OnApplicationProcessed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_opUser, bool isAgreeJoin, IntPtr native_opReason)
		{
			// Finds the managed peer of the Java object, or makes one through the wrapping
			// constructor. DoNotTransfer is used because the caller's frame still owns the
			// reference.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text into a new managed string; later changes on either side do not
			// affect the other.
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java member object; a null reference gives null, which the override must
			// expect.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_opUser, JniHandleOwnership.DoNotTransfer);
			string opReason = JNIEnv.GetString (native_opReason, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override receives the converted arguments.
			__this.OnApplicationProcessed (groupID, opUser, isAgreeJoin, opReason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached native-stub delegate; it stays null until the first registration asks for it.
		/// </summary>
		static Delegate cb_onApplicationProcessed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ZLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onGrantAdministrator' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo'] and parameter[3][@type='java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupMemberInfo&gt;']]"
		[Register ("onGrantAdministrator", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/util/List;)V", "GetOnGrantAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_Handler")]
		public virtual unsafe void OnGrantAdministrator (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList)
		{
			// Java signature: a String, a member info object and a java.util.List, returning void.
			const string __id = "onGrantAdministrator.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/util/List;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Turns the managed list into a local reference to a Java java.util.List that the Java
			// method can read. The reference is new for this call, so it is deleted after the call
			// like the string.
			IntPtr native_memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.ToLocalJniHandle (memberList);
			try {
				// Three slots, in the same order as the signature: group string, member info,
				// list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// Same null rule as for the other member-info arguments: a null opUser becomes a
				// null Java reference, and a non-null one passes its wrapper's handle unchanged.
				__args [1] = new JniArgumentValue (opUser == null ? IntPtr.Zero : ((global::Java.Lang.Object) opUser).Handle);
				__args [2] = new JniArgumentValue (native_memberList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// The list reference was created by this method, so it is deleted here. opUser's
				// handle belongs to its wrapper and is not touched.
				JNIEnv.DeleteLocalRef (native_memberList);
				global::System.GC.KeepAlive (opUser);
				// Both managed reference arguments stay reachable until Java is done with the
				// handles derived from them.
				global::System.GC.KeepAlive (memberList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The stub type _JniMarshal_PPLLL_V stands for environment, this, and three reference
		/// parameters with a void result. Several callbacks with three references share it, since
		/// only the shape of the signature matters.
		/// </summary>
		static Delegate GetOnGrantAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_Handler ()
		{
			if (cb_onGrantAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ == null)
				cb_onGrantAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnGrantAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_);
			return cb_onGrantAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_;
		}

		/// <summary>
		/// Reverse path for the three-reference signature. All three arguments arrive as references
		/// owned by the calling frame.
		/// </summary>
		static void n_OnGrantAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_opUser, IntPtr native_memberList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_opUser, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list to the override as an IList of member info objects.
			// DoNotTransfer leaves the frame's reference alone, so the override should not hold on
			// to the list after it returns.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.FromJniHandle (native_memberList, JniHandleOwnership.DoNotTransfer);
			// The override receives the group id, the acting member and the wrapped list.
			__this.OnGrantAdministrator (groupID, opUser, memberList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the grant-administrator stub; it is filled on first request.
		/// </summary>
		static Delegate cb_onGrantAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onGroupAttributeChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onGroupAttributeChanged", "(Ljava/lang/String;Ljava/util/Map;)V", "GetOnGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void OnGroupAttributeChanged (string groupID, global::System.Collections.Generic.IDictionary<string, string> groupAttributeMap)
		{
			// Signature with a String and a java.util.Map, returning void.
			const string __id = "onGroupAttributeChanged.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Turns the managed dictionary into a local reference to a Java java.util.Map of
			// strings to strings. It is released after the call.
			IntPtr native_groupAttributeMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (groupAttributeMap);
			try {
				// Two slots: the group string and the map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_groupAttributeMap);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Both references were created above for this call, so both are deleted whether or
				// not Java threw.
				JNIEnv.DeleteLocalRef (native_groupAttributeMap);
				// Only the dictionary needs keeping alive. groupID is a plain .NET string whose
				// Java copy is already a separate reference.
				global::System.GC.KeepAlive (groupAttributeMap);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V covers any callback with exactly two reference parameters after
		/// environment and this. Several handlers in this class reuse it.
		/// </summary>
		static Delegate GetOnGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_);
			return cb_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_OnGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_groupAttributeMap)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map as IDictionary<string, string> without taking over the frame's
			// reference.
			global::System.Collections.Generic.IDictionary<string, string> groupAttributeMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_groupAttributeMap, JniHandleOwnership.DoNotTransfer);
			// The override sees the map through the wrapper rather than as a copied dictionary.
			__this.OnGroupAttributeChanged (groupID, groupAttributeMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the attribute-change stub.
		/// </summary>
		static Delegate cb_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onGroupCreated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onGroupCreated", "(Ljava/lang/String;)V", "GetOnGroupCreated_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGroupCreated (string groupID)
		{
			// Single String parameter, void result.
			const string __id = "onGroupCreated.(Ljava/lang/String;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// No KeepAlive is needed here: the only argument is a string, and its Java copy is
			// owned and deleted by this method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_groupID);
				// A base call from an override reaches the Java method, following the same
				// dispatch rule as the other callbacks.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V stands for environment, this, and one reference parameter.
		/// </summary>
		static Delegate GetOnGroupCreated_Ljava_lang_String_Handler ()
		{
			if (cb_onGroupCreated_Ljava_lang_String_ == null)
				cb_onGroupCreated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGroupCreated_Ljava_lang_String_);
			return cb_onGroupCreated_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the one-string callback.
		/// </summary>
		static void n_OnGroupCreated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The group id is copied out of the frame's string before the override runs.
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			__this.OnGroupCreated (groupID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the group-created stub.
		/// </summary>
		static Delegate cb_onGroupCreated_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onGroupDismissed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo']]"
		[Register ("onGroupDismissed", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;)V", "GetOnGroupDismissed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Handler")]
		public virtual unsafe void OnGroupDismissed (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser)
		{
			// String plus member info, void result.
			const string __id = "onGroupDismissed.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				// A null opUser is passed to Java as a null reference.
				__args [1] = new JniArgumentValue (opUser == null ? IntPtr.Zero : ((global::Java.Lang.Object) opUser).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Only the member info wrapper needs keeping alive, because its handle was lent to
				// the call rather than copied.
				global::System.GC.KeepAlive (opUser);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Two references after environment and this, so this reuses the PPLL_V stub shape.
		/// </summary>
		static Delegate GetOnGroupDismissed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Handler ()
		{
			if (cb_onGroupDismissed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ == null)
				cb_onGroupDismissed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGroupDismissed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_);
			return cb_onGroupDismissed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_;
		}

		/// <summary>
		/// Unwraps the group string and the member info for the override.
		/// </summary>
		static void n_OnGroupDismissed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_opUser)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// A null Java reference here gives a null opUser in the override.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_opUser, JniHandleOwnership.DoNotTransfer);
			__this.OnGroupDismissed (groupID, opUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the dismissed stub.
		/// </summary>
		static Delegate cb_onGroupDismissed_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onGroupInfoChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupChangeInfo&gt;']]"
		[Register ("onGroupInfoChanged", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnGroupInfoChanged_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void OnGroupInfoChanged (string groupID, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupChangeInfo> changeInfos)
		{
			// String plus a java.util.List of change-info objects.
			const string __id = "onGroupInfoChanged.(Ljava/lang/String;Ljava/util/List;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Builds the Java list reference from the managed change list; deleted after the call.
			IntPtr native_changeInfos = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupChangeInfo>.ToLocalJniHandle (changeInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_changeInfos);
				// Both argument slots are filled before this call; the stack array stays valid
				// throughout it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_changeInfos);
				// Keeps the change list reachable, since the Java list reference was derived from
				// it.
				global::System.GC.KeepAlive (changeInfos);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same two-reference stub shape as the attribute and dismissed callbacks.
		/// </summary>
		static Delegate GetOnGroupInfoChanged_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onGroupInfoChanged_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onGroupInfoChanged_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGroupInfoChanged_Ljava_lang_String_Ljava_util_List_);
			return cb_onGroupInfoChanged_Ljava_lang_String_Ljava_util_List_;
		}

		static void n_OnGroupInfoChanged_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_changeInfos)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list for the override; DoNotTransfer leaves the reference with its
			// frame.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupChangeInfo> changeInfos = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupChangeInfo>.FromJniHandle (native_changeInfos, JniHandleOwnership.DoNotTransfer);
			__this.OnGroupInfoChanged (groupID, changeInfos);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the info-change stub.
		/// </summary>
		static Delegate cb_onGroupInfoChanged_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onGroupRecycled' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo']]"
		[Register ("onGroupRecycled", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;)V", "GetOnGroupRecycled_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Handler")]
		public virtual unsafe void OnGroupRecycled (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser)
		{
			// Same signature shape as the dismissed callback: String plus member info.
			const string __id = "onGroupRecycled.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				// Null member info is sent as a null Java reference.
				__args [1] = new JniArgumentValue (opUser == null ? IntPtr.Zero : ((global::Java.Lang.Object) opUser).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string was newly created, so only it is deleted.
				JNIEnv.DeleteLocalRef (native_groupID);
				global::System.GC.KeepAlive (opUser);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached two-reference stub, built on first registration.
		/// </summary>
		static Delegate GetOnGroupRecycled_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Handler ()
		{
			if (cb_onGroupRecycled_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ == null)
				cb_onGroupRecycled_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGroupRecycled_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_);
			return cb_onGroupRecycled_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_;
		}

		static void n_OnGroupRecycled_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_opUser)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Wraps the acting member; null stays null.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_opUser, JniHandleOwnership.DoNotTransfer);
			__this.OnGroupRecycled (groupID, opUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the recycled stub.
		/// </summary>
		static Delegate cb_onGroupRecycled_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onMemberEnter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupMemberInfo&gt;']]"
		[Register ("onMemberEnter", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnMemberEnter_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void OnMemberEnter (string groupID, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList)
		{
			// String plus a java.util.List of member info objects; no separate acting member.
			const string __id = "onMemberEnter.(Ljava/lang/String;Ljava/util/List;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// The list reference is local to this call and is released in the finally block.
			IntPtr native_memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.ToLocalJniHandle (memberList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_memberList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_memberList);
				// Keeps memberList reachable until Java has finished with the list reference built
				// from it.
				global::System.GC.KeepAlive (memberList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Two-reference stub shape again.
		/// </summary>
		static Delegate GetOnMemberEnter_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onMemberEnter_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onMemberEnter_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMemberEnter_Ljava_lang_String_Ljava_util_List_);
			return cb_onMemberEnter_Ljava_lang_String_Ljava_util_List_;
		}

		static void n_OnMemberEnter_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_memberList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Exposes the Java list as a managed IList; the override should not keep it beyond the
			// call.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.FromJniHandle (native_memberList, JniHandleOwnership.DoNotTransfer);
			__this.OnMemberEnter (groupID, memberList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the member-enter stub.
		/// </summary>
		static Delegate cb_onMemberEnter_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onMemberInfoChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupMemberChangeInfo&gt;']]"
		[Register ("onMemberInfoChanged", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnMemberInfoChanged_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void OnMemberInfoChanged (string groupID, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo> v2TIMGroupMemberChangeInfoList)
		{
			// String plus a java.util.List of member change-info objects.
			const string __id = "onMemberInfoChanged.(Ljava/lang/String;Ljava/util/List;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Same list conversion as the other list callbacks, with the member change-info
			// element type.
			IntPtr native_v2TIMGroupMemberChangeInfoList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo>.ToLocalJniHandle (v2TIMGroupMemberChangeInfoList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_v2TIMGroupMemberChangeInfoList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_v2TIMGroupMemberChangeInfoList);
				// The change list stays alive until the Java call has used the reference derived
				// from it.
				global::System.GC.KeepAlive (v2TIMGroupMemberChangeInfoList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Two-reference stub, cached on first use.
		/// </summary>
		static Delegate GetOnMemberInfoChanged_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onMemberInfoChanged_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onMemberInfoChanged_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMemberInfoChanged_Ljava_lang_String_Ljava_util_List_);
			return cb_onMemberInfoChanged_Ljava_lang_String_Ljava_util_List_;
		}

		static void n_OnMemberInfoChanged_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_v2TIMGroupMemberChangeInfoList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list of member change info objects without taking ownership.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo> v2TIMGroupMemberChangeInfoList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo>.FromJniHandle (native_v2TIMGroupMemberChangeInfoList, JniHandleOwnership.DoNotTransfer);
			__this.OnMemberInfoChanged (groupID, v2TIMGroupMemberChangeInfoList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the member-info-change stub.
		/// </summary>
		static Delegate cb_onMemberInfoChanged_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onMemberInvited' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo'] and parameter[3][@type='java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupMemberInfo&gt;']]"
		[Register ("onMemberInvited", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/util/List;)V", "GetOnMemberInvited_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_Handler")]
		public virtual unsafe void OnMemberInvited (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList)
		{
			// Same signature as grant-administrator: String, member info and List.
			const string __id = "onMemberInvited.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/util/List;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// New local list reference for this call; deleted in finally.
			IntPtr native_memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.ToLocalJniHandle (memberList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// A null opUser becomes a null Java reference; otherwise the wrapper's handle is
				// passed without a new reference.
				__args [1] = new JniArgumentValue (opUser == null ? IntPtr.Zero : ((global::Java.Lang.Object) opUser).Handle);
				__args [2] = new JniArgumentValue (native_memberList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Only the references created here are deleted: the group string and the list.
				JNIEnv.DeleteLocalRef (native_memberList);
				global::System.GC.KeepAlive (opUser);
				// Both managed reference arguments stay reachable until after the call.
				global::System.GC.KeepAlive (memberList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Three-reference stub shape, shared with the grant, kicked and revoke callbacks.
		/// </summary>
		static Delegate GetOnMemberInvited_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_Handler ()
		{
			if (cb_onMemberInvited_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ == null)
				cb_onMemberInvited_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnMemberInvited_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_);
			return cb_onMemberInvited_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_;
		}

		static void n_OnMemberInvited_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_opUser, IntPtr native_memberList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_opUser, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java member list for the override.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.FromJniHandle (native_memberList, JniHandleOwnership.DoNotTransfer);
			__this.OnMemberInvited (groupID, opUser, memberList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the invited stub.
		/// </summary>
		static Delegate cb_onMemberInvited_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onMemberKicked' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo'] and parameter[3][@type='java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupMemberInfo&gt;']]"
		[Register ("onMemberKicked", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/util/List;)V", "GetOnMemberKicked_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_Handler")]
		public virtual unsafe void OnMemberKicked (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList)
		{
			// Same three-parameter shape as the invited callback.
			const string __id = "onMemberKicked.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/util/List;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// The list reference is owned here and released after the call.
			IntPtr native_memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.ToLocalJniHandle (memberList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (opUser == null ? IntPtr.Zero : ((global::Java.Lang.Object) opUser).Handle);
				__args [2] = new JniArgumentValue (native_memberList);
				// A base call from an override reaches the Java method, following the usual
				// dispatch rule.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_memberList);
				global::System.GC.KeepAlive (opUser);
				// Keeps the list wrapper alive alongside the acting member.
				global::System.GC.KeepAlive (memberList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Three-reference stub, built once and cached.
		/// </summary>
		static Delegate GetOnMemberKicked_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_Handler ()
		{
			if (cb_onMemberKicked_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ == null)
				cb_onMemberKicked_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnMemberKicked_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_);
			return cb_onMemberKicked_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_;
		}

		static void n_OnMemberKicked_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_opUser, IntPtr native_memberList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_opUser, JniHandleOwnership.DoNotTransfer);
			// Wraps the frame's list reference; DoNotTransfer leaves it with the caller.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.FromJniHandle (native_memberList, JniHandleOwnership.DoNotTransfer);
			__this.OnMemberKicked (groupID, opUser, memberList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the kicked stub.
		/// </summary>
		static Delegate cb_onMemberKicked_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onMemberLeave' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo']]"
		[Register ("onMemberLeave", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;)V", "GetOnMemberLeave_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Handler")]
		public virtual unsafe void OnMemberLeave (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo member)
		{
			// String plus one member info; the parameter is called member but is marshalled
			// exactly like opUser elsewhere.
			const string __id = "onMemberLeave.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				// A null member becomes a null Java reference.
				__args [1] = new JniArgumentValue (member == null ? IntPtr.Zero : ((global::Java.Lang.Object) member).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Keeps the member wrapper alive while Java uses its handle.
				global::System.GC.KeepAlive (member);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Two-reference stub shape.
		/// </summary>
		static Delegate GetOnMemberLeave_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Handler ()
		{
			if (cb_onMemberLeave_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ == null)
				cb_onMemberLeave_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMemberLeave_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_);
			return cb_onMemberLeave_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_;
		}

		static void n_OnMemberLeave_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_member)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Wraps the member; a null reference gives null.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo member = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_member, JniHandleOwnership.DoNotTransfer);
			__this.OnMemberLeave (groupID, member);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the leave stub.
		/// </summary>
		static Delegate cb_onMemberLeave_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onQuitFromGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onQuitFromGroup", "(Ljava/lang/String;)V", "GetOnQuitFromGroup_Ljava_lang_String_Handler")]
		public virtual unsafe void OnQuitFromGroup (string groupID)
		{
			// Single String parameter, like the group-created callback.
			const string __id = "onQuitFromGroup.(Ljava/lang/String;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_groupID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The only reference made here is the string, so it is the only one deleted;
				// nothing needs keeping alive.
				JNIEnv.DeleteLocalRef (native_groupID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// One-reference stub, PPL_V.
		/// </summary>
		static Delegate GetOnQuitFromGroup_Ljava_lang_String_Handler ()
		{
			if (cb_onQuitFromGroup_Ljava_lang_String_ == null)
				cb_onQuitFromGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnQuitFromGroup_Ljava_lang_String_);
			return cb_onQuitFromGroup_Ljava_lang_String_;
		}

		static void n_OnQuitFromGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the group id before calling the override.
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			__this.OnQuitFromGroup (groupID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the quit stub.
		/// </summary>
		static Delegate cb_onQuitFromGroup_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onReceiveJoinApplication' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo'] and parameter[3][@type='java.lang.String']]"
		[Register ("onReceiveJoinApplication", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/lang/String;)V", "GetOnReceiveJoinApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceiveJoinApplication (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo member, string opReason)
		{
			// String, member info, String, returning void.
			const string __id = "onReceiveJoinApplication.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/lang/String;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Both strings become new local references, and both are released in finally.
			IntPtr native_opReason = JNIEnv.NewString (opReason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// Null member is passed as a null Java reference; a non-null one passes its
				// wrapper's handle.
				__args [1] = new JniArgumentValue (member == null ? IntPtr.Zero : ((global::Java.Lang.Object) member).Handle);
				__args [2] = new JniArgumentValue (native_opReason);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Deletes the second string too; skipping it would leave one local reference per
				// call.
				JNIEnv.DeleteLocalRef (native_opReason);
				// The member wrapper is the only argument whose handle was lent rather than
				// created.
				global::System.GC.KeepAlive (member);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Three references after environment and this, so it uses the PPLLL_V shape even though
		/// two of them are strings.
		/// </summary>
		static Delegate GetOnReceiveJoinApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveJoinApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_ == null)
				cb_onReceiveJoinApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnReceiveJoinApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_);
			return cb_onReceiveJoinApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_;
		}

		static void n_OnReceiveJoinApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_member, IntPtr native_opReason)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo member = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_member, JniHandleOwnership.DoNotTransfer);
			// Copies the second Java string into a managed string.
			string opReason = JNIEnv.GetString (native_opReason, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveJoinApplication (groupID, member, opReason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the join-application stub.
		/// </summary>
		static Delegate cb_onReceiveJoinApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onReceiveRESTCustomData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("onReceiveRESTCustomData", "(Ljava/lang/String;[B)V", "GetOnReceiveRESTCustomData_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnReceiveRESTCustomData (string groupID, byte[] customData)
		{
			// String plus a Java byte array ([B), returning void.
			const string __id = "onReceiveRESTCustomData.(Ljava/lang/String;[B)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Copies the managed bytes into a new Java byte array. That array exists only when
			// customData is non-null, which is why the copy-back and the delete below are both
			// guarded.
			IntPtr native_customData = JNIEnv.NewArray (customData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				// The array reference is passed like any other object reference.
				__args [1] = new JniArgumentValue (native_customData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				if (customData != null) {
					// Copies the Java array back into the managed one before releasing it, so
					// changes made on the Java side reach the caller. For example, if the Java
					// method stores 5 at index 0, customData[0] is 5 once this method returns.
					JNIEnv.CopyArray (native_customData, customData);
					JNIEnv.DeleteLocalRef (native_customData);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				global::System.GC.KeepAlive (customData);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Two-reference stub; a byte array counts as a reference like a string or list.
		/// </summary>
		static Delegate GetOnReceiveRESTCustomData_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_onReceiveRESTCustomData_Ljava_lang_String_arrayB == null)
				cb_onReceiveRESTCustomData_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceiveRESTCustomData_Ljava_lang_String_arrayB);
			return cb_onReceiveRESTCustomData_Ljava_lang_String_arrayB;
		}

		static void n_OnReceiveRESTCustomData_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_customData)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte[]; a null reference gives null.
			byte[] customData = (byte[]) JNIEnv.GetArray (native_customData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceiveRESTCustomData (groupID, customData);
			// Writes the override's changes back into the caller's Java array. For example,
			// setting customData[1] to 9 in the override leaves 9 at index 1 of the Java array the
			// caller passed. When the array is null, nothing is copied.
			if (customData != null)
				JNIEnv.CopyArray (customData, native_customData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the custom-data stub.
		/// </summary>
		static Delegate cb_onReceiveRESTCustomData_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupListener']/method[@name='onRevokeAdministrator' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberInfo'] and parameter[3][@type='java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupMemberInfo&gt;']]"
		[Register ("onRevokeAdministrator", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/util/List;)V", "GetOnRevokeAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_Handler")]
		public virtual unsafe void OnRevokeAdministrator (string groupID, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList)
		{
			// Same String, member info and List shape as the grant and kicked callbacks.
			const string __id = "onRevokeAdministrator.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;Ljava/util/List;)V";
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			// Local list reference built for this call and deleted afterwards.
			IntPtr native_memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.ToLocalJniHandle (memberList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				// Null opUser becomes a null Java reference.
				__args [1] = new JniArgumentValue (opUser == null ? IntPtr.Zero : ((global::Java.Lang.Object) opUser).Handle);
				__args [2] = new JniArgumentValue (native_memberList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				// Releases the list reference created above.
				JNIEnv.DeleteLocalRef (native_memberList);
				global::System.GC.KeepAlive (opUser);
				// Both managed reference arguments stay reachable until the call ends.
				global::System.GC.KeepAlive (memberList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Three-reference stub, cached on first registration.
		/// </summary>
		static Delegate GetOnRevokeAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_Handler ()
		{
			if (cb_onRevokeAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ == null)
				cb_onRevokeAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnRevokeAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_);
			return cb_onRevokeAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_;
		}

		static void n_OnRevokeAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_opUser, IntPtr native_memberList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo opUser = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (native_opUser, JniHandleOwnership.DoNotTransfer);
			// Wraps the frame's list reference for the override.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> memberList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.FromJniHandle (native_memberList, JniHandleOwnership.DoNotTransfer);
			// The override receives the group id, the acting member and the wrapped list.
			__this.OnRevokeAdministrator (groupID, opUser, memberList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the revoke stub; it stays null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_onRevokeAdministrator_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberInfo_Ljava_util_List_;
	}
}
