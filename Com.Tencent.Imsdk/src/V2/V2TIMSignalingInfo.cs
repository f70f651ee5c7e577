/*
 * Wraps a Java signaling-info object so managed code can read and write its action type, business
 * ID, data, group ID, invite ID, invitee list, inviter and timeout. Each property getter or setter
 * calls the Java method of the same name through the shared _members table, converting strings and
 * lists to and from JNI references around the call. In the other direction, each property has a
 * static handler getter that lazily builds a delegate to an n_ method. When Java calls one of
 * those methods on an object whose managed class overrides the property, the n_ method finds the
 * managed peer and runs the property. An instance can be used only after a Java object is
 * attached, either by the public constructor or by the runtime through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	/// <summary>
	/// Ties this managed class to the Java class of that name; DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this class itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSignalingInfo", DoNotGenerateAcw=true)]
	public class V2TIMSignalingInfo : global::Java.Lang.Object {

		/// <summary>
		/// Single per-type table that resolves and caches the Java class and its method IDs, keyed
		/// by strings of the form "name.signature". Every accessor below routes its JNI call
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSignalingInfo", typeof (V2TIMSignalingInfo));

		/// <summary>
		/// Raw handle of the Java class reference held by _members, exposed inside the assembly for
		/// code that needs the class object rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, which uses it for peer
		/// lookup and invocation.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this binding to the base class, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the new
		/// wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected V2TIMSignalingInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/constructor[@name='V2TIMSignalingInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMSignalingInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when a managed subclass is being activated from a
			// Java-side construction. In that case, creating a second Java object here would
			// orphan the first one, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object with the no-argument constructor signature "()V".
			// GetType() is passed so that a managed subclass gets its own Java class instead of
			// the base one.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper take over the local reference returned above, so
			// no separate delete is needed.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is attached, so any callbacks into
			// managed code during construction can find this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each constant is linked by its Register name to the Java static field. Because they are
		/// C# const values, callers compile the number in directly, so changing one requires
		/// rebuilding those callers.
		/// </summary>
		[Register ("SIGNALING_ACTION_TYPE_ACCEPT_INVITE")]
		public const int SignalingActionTypeAcceptInvite = 3;

		[Register ("SIGNALING_ACTION_TYPE_CANCEL_INVITE")]
		public const int SignalingActionTypeCancelInvite = 2;

		[Register ("SIGNALING_ACTION_TYPE_INVITE")]
		public const int SignalingActionTypeInvite = 1;

		[Register ("SIGNALING_ACTION_TYPE_INVITE_TIMEOUT")]
		public const int SignalingActionTypeInviteTimeout = 5;

		[Register ("SIGNALING_ACTION_TYPE_REJECT_INVITE")]
		public const int SignalingActionTypeRejectInvite = 4;

		/// <summary>
		/// Caches the delegate handed to JNI for getActionType; holding it in a static field keeps
		/// it from being collected while native code may still call it.
		/// </summary>
		static Delegate cb_getActionType;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the getter's Register attribute and called when the method is
		/// registered for a managed subclass. The first call creates the delegate, and later calls
		/// return the cached one.
		/// </summary>
		static Delegate GetGetActionTypeHandler ()
		{
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActionType);
			return cb_getActionType;
		}

		/// <summary>
		/// jnienv and native__this come from the JNI caller. DoNotTransfer borrows the reference,
		/// and calling the virtual ActionType property lets a subclass override run.
		/// </summary>
		static int n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActionType;
		}
#pragma warning restore 0169

		static Delegate cb_setActionType_I;
#pragma warning disable 0169
		static Delegate GetSetActionType_IHandler ()
		{
			if (cb_setActionType_I == null)
				cb_setActionType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActionType_I);
			return cb_setActionType_I;
		}

		static void n_SetActionType_I (IntPtr jnienv, IntPtr native__this, int actionType)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActionType = actionType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/method[@name='getActionType' and count(parameter)=0]"
		public virtual unsafe int ActionType {
			// Signature strings pair the method name with its JNI descriptor; for example,
			// "getActionType.()I" means no arguments and an int return.
			[Register ("getActionType", "()I", "GetGetActionTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getActionType.()I", this, null);
			}

			// The single int argument is placed in a stack buffer of one JniArgumentValue, so the
			// call needs no heap allocation; "(I)V" means one int in, void out.
			[Register ("setActionType", "(I)V", "GetSetActionType_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionType.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Same caching pattern as cb_getActionType, for getBusinessID.
		/// </summary>
		static Delegate cb_getBusinessID;
#pragma warning disable 0169
		static Delegate GetGetBusinessIDHandler ()
		{
			if (cb_getBusinessID == null)
				cb_getBusinessID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBusinessID);
			return cb_getBusinessID;
		}

		/// <summary>
		/// Borrows the Java reference and returns the managed BusinessID, so an override in a
		/// subclass answers the Java call.
		/// </summary>
		static int n_GetBusinessID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BusinessID;
		}
#pragma warning restore 0169

		static Delegate cb_setBusinessID_I;
#pragma warning disable 0169
		static Delegate GetSetBusinessID_IHandler ()
		{
			if (cb_setBusinessID_I == null)
				cb_setBusinessID_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBusinessID_I);
			return cb_setBusinessID_I;
		}

		static void n_SetBusinessID_I (IntPtr jnienv, IntPtr native__this, int businessID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BusinessID = businessID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/method[@name='getBusinessID' and count(parameter)=0]"
		public virtual unsafe int BusinessID {
			// Calls Java getBusinessID with descriptor "()I" and returns the int unchanged.
			[Register ("getBusinessID", "()I", "GetGetBusinessIDHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBusinessID.()I", this, null);
			}

			[Register ("setBusinessID", "(I)V", "GetSetBusinessID_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBusinessID.(I)V", this, __args);
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string reference, which is returned to
			// the JNI caller as the method result.
			return JNIEnv.NewString (__this.Data);
		}
#pragma warning restore 0169

		static Delegate cb_setData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetData_Ljava_lang_String_Handler ()
		{
			if (cb_setData_Ljava_lang_String_ == null)
				cb_setData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetData_Ljava_lang_String_);
			return cb_setData_Ljava_lang_String_;
		}

		static void n_SetData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument belongs to the caller, so it is read with DoNotTransfer and not
			// freed here.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Data = data;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/method[@name='getData' and count(parameter)=0]"
		public virtual unsafe string Data {
			[Register ("getData", "()Ljava/lang/String;", "GetGetDataHandler")]
			get {
				// TransferLocalRef lets GetString release the local reference returned by getData
				// once the text has been copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setData", "(Ljava/lang/String;)V", "GetSetData_Ljava_lang_String_Handler")]
			set {
				// Creates a local Java string reference for the argument. The finally block below
				// deletes it even if the Java call throws, so repeated sets do not build up local
				// references.
				IntPtr native_data = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_data);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setData.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static Delegate cb_getGroupID;
#pragma warning disable 0169
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupID);
			return cb_getGroupID;
		}

		static IntPtr n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed GroupID into a new Java string for the JNI caller, as n_GetData
			// does.
			return JNIEnv.NewString (__this.GroupID);
		}
#pragma warning restore 0169

		static Delegate cb_setGroupID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGroupID_Ljava_lang_String_Handler ()
		{
			if (cb_setGroupID_Ljava_lang_String_ == null)
				cb_setGroupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroupID_Ljava_lang_String_);
			return cb_setGroupID_Ljava_lang_String_;
		}

		static void n_SetGroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			__this.GroupID = groupID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/method[@name='getGroupID' and count(parameter)=0]"
		public virtual unsafe string GroupID {
			[Register ("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler")]
			get {
				// Reads getGroupID and frees its local result reference while converting it to a
				// managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setGroupID", "(Ljava/lang/String;)V", "GetSetGroupID_Ljava_lang_String_Handler")]
			set {
				// Local reference for the argument, released in the finally block whether or not
				// setGroupID succeeds.
				IntPtr native_groupID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupID);
				}
			}
		}

		static Delegate cb_getInviteID;
#pragma warning disable 0169
		static Delegate GetGetInviteIDHandler ()
		{
			if (cb_getInviteID == null)
				cb_getInviteID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviteID);
			return cb_getInviteID;
		}

		static IntPtr n_GetInviteID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed InviteID to the Java caller.
			return JNIEnv.NewString (__this.InviteID);
		}
#pragma warning restore 0169

		static Delegate cb_setInviteID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInviteID_Ljava_lang_String_Handler ()
		{
			if (cb_setInviteID_Ljava_lang_String_ == null)
				cb_setInviteID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInviteID_Ljava_lang_String_);
			return cb_setInviteID_Ljava_lang_String_;
		}

		static void n_SetInviteID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string inviteID = JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			__this.InviteID = inviteID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/method[@name='getInviteID' and count(parameter)=0]"
		public virtual unsafe string InviteID {
			[Register ("getInviteID", "()Ljava/lang/String;", "GetGetInviteIDHandler")]
			get {
				// Same read-and-release pattern as Data, using descriptor "()Ljava/lang/String;".
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInviteID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setInviteID", "(Ljava/lang/String;)V", "GetSetInviteID_Ljava_lang_String_Handler")]
			set {
				// The local string reference lives only for the duration of setInviteID and is
				// deleted in finally.
				IntPtr native_inviteID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_inviteID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInviteID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_inviteID);
				}
			}
		}

		static Delegate cb_getInviteeList;
#pragma warning disable 0169
		static Delegate GetGetInviteeListHandler ()
		{
			if (cb_getInviteeList == null)
				cb_getInviteeList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviteeList);
			return cb_getInviteeList;
		}

		static IntPtr n_GetInviteeList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list returned by the property into a local reference to a Java
			// list and gives that reference back to the JNI caller.
			return JavaList<string>.ToLocalJniHandle (__this.InviteeList);
		}
#pragma warning restore 0169

		static Delegate cb_setInviteeList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetInviteeList_Ljava_util_List_Handler ()
		{
			if (cb_setInviteeList_Ljava_util_List_ == null)
				cb_setInviteeList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInviteeList_Ljava_util_List_);
			return cb_setInviteeList_Ljava_util_List_;
		}

		static void n_SetInviteeList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteeList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list passed in as a managed IList<string> without taking ownership of
			// the caller's reference.
			global::System.Collections.Generic.IList<string> inviteeList = JavaList<string>.FromJniHandle (native_inviteeList, JniHandleOwnership.DoNotTransfer);
			__this.InviteeList = inviteeList;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/method[@name='getInviteeList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> InviteeList {
			[Register ("getInviteeList", "()Ljava/util/List;", "GetGetInviteeListHandler")]
			get {
				// Wraps the Java list returned by getInviteeList in a JavaList<string>, which
				// takes over the local reference through TransferLocalRef.
				return (global::System.Collections.Generic.IList<string>)JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInviteeList.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setInviteeList", "(Ljava/util/List;)V", "GetSetInviteeList_Ljava_util_List_Handler")]
			set {
				// Produces a local reference to a Java list holding the contents of value, so a
				// plain managed list can be passed where java.util.List is expected.
				IntPtr native_inviteeList = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_inviteeList);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInviteeList.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_inviteeList);
					// Keeps value reachable until the Java call has returned, so a Java-backed
					// list behind it cannot be finalized while setInviteeList is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getInviter;
#pragma warning disable 0169
		static Delegate GetGetInviterHandler ()
		{
			if (cb_getInviter == null)
				cb_getInviter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviter);
			return cb_getInviter;
		}

		static IntPtr n_GetInviter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string made from the managed Inviter to the JNI caller.
			return JNIEnv.NewString (__this.Inviter);
		}
#pragma warning restore 0169

		static Delegate cb_setInviter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInviter_Ljava_lang_String_Handler ()
		{
			if (cb_setInviter_Ljava_lang_String_ == null)
				cb_setInviter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInviter_Ljava_lang_String_);
			return cb_setInviter_Ljava_lang_String_;
		}

		static void n_SetInviter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviter)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string inviter = JNIEnv.GetString (native_inviter, JniHandleOwnership.DoNotTransfer);
			__this.Inviter = inviter;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/method[@name='getInviter' and count(parameter)=0]"
		public virtual unsafe string Inviter {
			[Register ("getInviter", "()Ljava/lang/String;", "GetGetInviterHandler")]
			get {
				// Calls getInviter and converts its result to a managed string, releasing the
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInviter.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setInviter", "(Ljava/lang/String;)V", "GetSetInviter_Ljava_lang_String_Handler")]
			set {
				// The argument reference is scoped to this call and removed in finally.
				IntPtr native_inviter = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_inviter);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInviter.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_inviter);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getTimeout; the static field keeps it alive for JNI.
		/// </summary>
		static Delegate cb_getTimeout;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeout);
			return cb_getTimeout;
		}

		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Timeout property so that a subclass override is what Java sees.
			return __this.Timeout;
		}
#pragma warning restore 0169

		static Delegate cb_setTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = timeout;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingInfo']/method[@name='getTimeout' and count(parameter)=0]"
		public virtual unsafe int Timeout {
			[Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				// Reads the int directly from Java getTimeout; no conversion or reference cleanup
				// is needed for a primitive.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTimeout.()I", this, null);
			}

			[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				// As with the other int setters, one stack-allocated argument carries value to
				// Java setTimeout.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeout.(I)V", this, __args);
			}
		}
	}
}
