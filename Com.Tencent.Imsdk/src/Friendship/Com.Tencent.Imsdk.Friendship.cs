/*
 * Exposes four Java classes from the friendship package as managed peers. TIMFriendResponse
 * carries an identifier, a remark and a response type, each readable and writable. TIMFriendResult
 * offers getters for an identifier, a result code and result info. TIMFriendStatus and
 * TIMPendencyType hold int constants registered against Java fields of the same names. Property
 * accessors call the Java getters and setters through each class's static member table, while the
 * static n_ methods let Java calls reach managed overrides of those virtual properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResponse']"
	[Register ("com/tencent/imsdk/friendship/TIMFriendResponse", DoNotGenerateAcw=true)]
	public class TIMFriendResponse : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResponse']/field[@name='TIM_FRIEND_RESPONSE_AGREE']"
		[Register ("TIM_FRIEND_RESPONSE_AGREE")]
		public const int TimFriendResponseAgree = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResponse']/field[@name='TIM_FRIEND_RESPONSE_AGREE_AND_ADD']"
		[Register ("TIM_FRIEND_RESPONSE_AGREE_AND_ADD")]
		public const int TimFriendResponseAgreeAndAdd = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResponse']/field[@name='TIM_FRIEND_RESPONSE_REJECT']"
		[Register ("TIM_FRIEND_RESPONSE_REJECT")]
		public const int TimFriendResponseReject = (int) 2;

		/// <summary>
		/// Static member table bound to the Java class name and shared by all instances; every
		/// accessor below passes it a name-plus-signature key such as
		/// "getIdentifier.()Ljava/lang/String;" to find the Java method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendResponse", typeof (TIMFriendResponse));

		/// <summary>
		/// Handle of the Java class, read from _members each time rather than stored, and visible
		/// to other types in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same table the accessors use, so lookups for this type go through
		/// one place.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type that mark this binding's place in the hierarchy; the
		/// runtime compares them with an instance's actual type when a managed subclass is
		/// involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the new peer owns the reference it
		/// is given.
		/// </summary>
		protected TIMFriendResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResponse']/constructor[@name='TIMFriendResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {


				// Passing GetType() rather than this class lets a managed subclass get a Java
				// object of its own Java class, so Java calls reach its overrides; SetHandle takes
				// the new local reference as the peer's handle, and FinishCreateInstance follows
				// once the handle is set.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java call the Identifier getter; built on first request
		/// and shared by every instance.
		/// </summary>
		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime asks for it when registering
		/// natives for a managed subclass that overrides Identifier.
		/// </summary>
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		/// <summary>
		/// Java calls this when getIdentifier runs on a managed subclass: it finds the peer without
		/// owning the this reference, reads the possibly overridden property, and returns a new
		/// Java string as a local reference.
		/// </summary>
		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter delegate, with the same lazy creation as cb_getIdentifier.
		/// </summary>
		static Delegate cb_setIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setIdentifier_Ljava_lang_String_ == null)
				cb_setIdentifier_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentifier_Ljava_lang_String_);
			return cb_setIdentifier_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking the caller's reference, then assigns
		/// through the property so a managed override of the setter runs.
		/// </summary>
		static void n_SetIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			__this.Identifier = identifier;
		}
#pragma warning restore 0169

		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResponse']/method[@name='getIdentifier' and count(parameter)=0]"
		public virtual unsafe string Identifier {
			// Ties the getter to Java getIdentifier and to GetGetIdentifierHandler for overrides.
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";

				try {
					// The call returns a local reference; GetString with TransferLocalRef reads it
					// and releases it, so repeated reads do not pile up local references.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the setter to Java setIdentifier and to its own handler, separate from the
			// getter's.
			[Register ("setIdentifier", "(Ljava/lang/String;)V", "GetSetIdentifier_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIdentifier.(Ljava/lang/String;)V";
				// Created before the try so the finally block has a reference to delete even when
				// the Java setter throws.
				IntPtr native_identifier = JNIEnv.NewString (value);
				try {
					// One argument slot for the single String parameter of setIdentifier.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identifier);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}
		}

		/// <summary>
		/// Remark repeats the Identifier bridging with its own cached delegates and method keys.
		/// </summary>
		static Delegate cb_getRemark;
#pragma warning disable 0169
		static Delegate GetGetRemarkHandler ()
		{
			if (cb_getRemark == null)
				cb_getRemark = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemark);
			return cb_getRemark;
		}

		static IntPtr n_GetRemark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Remark value to Java as a new local string reference.
			return JNIEnv.NewString (__this.Remark);
		}
#pragma warning restore 0169

		static Delegate cb_setRemark_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRemark_Ljava_lang_String_Handler ()
		{
			if (cb_setRemark_Ljava_lang_String_ == null)
				cb_setRemark_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRemark_Ljava_lang_String_);
			return cb_setRemark_Ljava_lang_String_;
		}

		static void n_SetRemark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remark)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps ownership of native_remark, so it is read with DoNotTransfer
			// and not deleted here.
			string remark = JNIEnv.GetString (native_remark, JniHandleOwnership.DoNotTransfer);
			__this.Remark = remark;
		}
#pragma warning restore 0169

		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResponse']/method[@name='getRemark' and count(parameter)=0]"
		public virtual unsafe string Remark {
			[Register ("getRemark", "()Ljava/lang/String;", "GetGetRemarkHandler")]
			get {
				const string __id = "getRemark.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As for Identifier, TransferLocalRef frees the returned local reference once
					// it has been read into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setRemark", "(Ljava/lang/String;)V", "GetSetRemark_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRemark.(Ljava/lang/String;)V";
				// Local Java string for the new remark, freed in the finally block whether
				// setRemark returns or throws.
				IntPtr native_remark = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_remark);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_remark);
				}
			}
		}

		/// <summary>
		/// ResponseType bridges an int, so neither direction creates or frees a JNI reference.
		/// </summary>
		static Delegate cb_getResponseType;
#pragma warning disable 0169
		static Delegate GetGetResponseTypeHandler ()
		{
			if (cb_getResponseType == null)
				cb_getResponseType = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResponseType);
			return cb_getResponseType;
		}

		static int n_GetResponseType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value, possibly from an override, straight to Java as an int.
			return __this.ResponseType;
		}
#pragma warning restore 0169

		static Delegate cb_setResponseType_I;
#pragma warning disable 0169
		static Delegate GetSetResponseType_IHandler ()
		{
			if (cb_setResponseType_I == null)
				cb_setResponseType_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetResponseType_I);
			return cb_setResponseType_I;
		}

		/// <summary>
		/// The int arrives by value from Java and is assigned unchanged.
		/// </summary>
		static void n_SetResponseType_I (IntPtr jnienv, IntPtr native__this, int responseType)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseType = responseType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResponse']/method[@name='getResponseType' and count(parameter)=0]"
		public virtual unsafe int ResponseType {
			[Register ("getResponseType", "()I", "GetGetResponseTypeHandler")]
			get {
				const string __id = "getResponseType.()I";

				try {
					// Nothing in this class limits the result to the three constants above, 0, 1
					// and 2.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setResponseType", "(I)V", "GetSetResponseType_IHandler")]
			set {
				const string __id = "setResponseType.(I)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed unchanged, so any int reaches the Java setter, not only the three
					// TimFriendResponse constants.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResult']"
	[Register ("com/tencent/imsdk/friendship/TIMFriendResult", DoNotGenerateAcw=true)]
	public class TIMFriendResult : global::Java.Lang.Object {

		/// <summary>
		/// TIMFriendResult has its own member table; its three properties have getters only, so
		/// Java can call into managed code only for reads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendResult", typeof (TIMFriendResult));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the TIMFriendResult table, separate from TIMFriendResponse's even though both
		/// classes have identifier accessors.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java TIMFriendResult; transfer decides whether this peer owns the
		/// reference.
		/// </summary>
		protected TIMFriendResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResult']/constructor[@name='TIMFriendResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, as in TIMFriendResponse.
			if (Handle != IntPtr.Zero)
				return;

			try {


				// Same three-step creation as TIMFriendResponse: create with the runtime type,
				// take the local reference as this peer's handle, then finish construction.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static fields belong to each class, so this cache is separate from
		/// TIMFriendResponse.cb_getIdentifier even though the names match.
		/// </summary>
		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		/// <summary>
		/// Java-to-managed path for getIdentifier on a managed subclass; the result goes back as a
		/// new local Java string.
		/// </summary>
		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResult']/method[@name='getIdentifier' and count(parameter)=0]"
		public virtual unsafe string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";

				try {
					// The returned local reference is read and freed in one step by
					// TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the ResultCode getter, filled on first request.
		/// </summary>
		static Delegate cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// Returns the managed ResultCode, possibly overridden, to Java as an int.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResult']/method[@name='getResultCode' and count(parameter)=0]"
		public virtual unsafe int ResultCode {
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()I";

				try {
					// An int result leaves no JNI reference to clean up, unlike the string
					// getters.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the ResultInfo getter, filled on first request.
		/// </summary>
		static Delegate cb_getResultInfo;
#pragma warning disable 0169
		static Delegate GetGetResultInfoHandler ()
		{
			if (cb_getResultInfo == null)
				cb_getResultInfo = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultInfo);
			return cb_getResultInfo;
		}

		/// <summary>
		/// Reads ResultInfo on the peer without owning the this reference and returns it as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetResultInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ResultInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendResult']/method[@name='getResultInfo' and count(parameter)=0]"
		public virtual unsafe string ResultInfo {
			[Register ("getResultInfo", "()Ljava/lang/String;", "GetGetResultInfoHandler")]
			get {
				const string __id = "getResultInfo.()Ljava/lang/String;";

				try {
					// The local reference returned by getResultInfo is freed by TransferLocalRef
					// while the string is read.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']"
	[Register ("com/tencent/imsdk/friendship/TIMFriendStatus", DoNotGenerateAcw=true)]
	public class TIMFriendStatus : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_BLACKLIST_FRIEND_STATUS_IN_BLACK_LIST']"
		[Register ("TIM_ADD_BLACKLIST_FRIEND_STATUS_IN_BLACK_LIST")]
		public const int TimAddBlacklistFriendStatusInBlackList = (int) 31307;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_FRIEND_GROUP_STATUS_GET_SDKAPPID_FAILED']"
		[Register ("TIM_ADD_FRIEND_GROUP_STATUS_GET_SDKAPPID_FAILED")]
		public const int TimAddFriendGroupStatusGetSdkappidFailed = (int) 32207;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_FRIEND_GROUP_STATUS_NOT_FRIEND']"
		[Register ("TIM_ADD_FRIEND_GROUP_STATUS_NOT_FRIEND")]
		public const int TimAddFriendGroupStatusNotFriend = (int) 32216;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_FRIEND_STATUS_FRIEND_SIDE_FORBID_ADD']"
		[Register ("TIM_ADD_FRIEND_STATUS_FRIEND_SIDE_FORBID_ADD")]
		public const int TimAddFriendStatusFriendSideForbidAdd = (int) 30516;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_FRIEND_STATUS_IN_OTHER_SIDE_BLACK_LIST']"
		[Register ("TIM_ADD_FRIEND_STATUS_IN_OTHER_SIDE_BLACK_LIST")]
		public const int TimAddFriendStatusInOtherSideBlackList = (int) 30525;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_FRIEND_STATUS_IN_SELF_BLACK_LIST']"
		[Register ("TIM_ADD_FRIEND_STATUS_IN_SELF_BLACK_LIST")]
		public const int TimAddFriendStatusInSelfBlackList = (int) 30515;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_FRIEND_STATUS_PENDING']"
		[Register ("TIM_ADD_FRIEND_STATUS_PENDING")]
		public const int TimAddFriendStatusPending = (int) 30539;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_FRIEND_STATUS_SELF_FRIEND_FULL']"
		[Register ("TIM_ADD_FRIEND_STATUS_SELF_FRIEND_FULL")]
		public const int TimAddFriendStatusSelfFriendFull = (int) 30010;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_ADD_FRIEND_STATUS_THEIR_FRIEND_FULL']"
		[Register ("TIM_ADD_FRIEND_STATUS_THEIR_FRIEND_FULL")]
		public const int TimAddFriendStatusTheirFriendFull = (int) 30014;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_DEL_BLACKLIST_FRIEND_STATUS_NOT_IN_BLACK_LIST']"
		[Register ("TIM_DEL_BLACKLIST_FRIEND_STATUS_NOT_IN_BLACK_LIST")]
		public const int TimDelBlacklistFriendStatusNotInBlackList = (int) 31503;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_DEL_FRIEND_STATUS_NO_FRIEND']"
		[Register ("TIM_DEL_FRIEND_STATUS_NO_FRIEND")]
		public const int TimDelFriendStatusNoFriend = (int) 31704;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_FRIEND_PARAM_INVALID']"
		[Register ("TIM_FRIEND_PARAM_INVALID")]
		public const int TimFriendParamInvalid = (int) 30001;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_FRIEND_STATUS_SUCC']"
		[Register ("TIM_FRIEND_STATUS_SUCC")]
		public const int TimFriendStatusSucc = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_FRIEND_STATUS_UNKNOWN']"
		[Register ("TIM_FRIEND_STATUS_UNKNOWN")]
		public const int TimFriendStatusUnknown = unchecked ((int) 0xffffffff);
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_RESPONSE_FRIEND_STATUS_NO_REQ']"
		[Register ("TIM_RESPONSE_FRIEND_STATUS_NO_REQ")]
		public const int TimResponseFriendStatusNoReq = (int) 30614;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_UPDATE_FRIEND_GROUP_STATUS_ADD_ALREADY_IN_GROUP']"
		[Register ("TIM_UPDATE_FRIEND_GROUP_STATUS_ADD_ALREADY_IN_GROUP")]
		public const int TimUpdateFriendGroupStatusAddAlreadyInGroup = (int) 32519;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_UPDATE_FRIEND_GROUP_STATUS_ADD_NOT_FRIEND']"
		[Register ("TIM_UPDATE_FRIEND_GROUP_STATUS_ADD_NOT_FRIEND")]
		public const int TimUpdateFriendGroupStatusAddNotFriend = (int) 32518;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_UPDATE_FRIEND_GROUP_STATUS_DEL_NOT_IN_GROUP']"
		[Register ("TIM_UPDATE_FRIEND_GROUP_STATUS_DEL_NOT_IN_GROUP")]
		public const int TimUpdateFriendGroupStatusDelNotInGroup = (int) 32520;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_UPDATE_FRIEND_GROUP_STATUS_GET_SDKAPPID_FAILED']"
		[Register ("TIM_UPDATE_FRIEND_GROUP_STATUS_GET_SDKAPPID_FAILED")]
		public const int TimUpdateFriendGroupStatusGetSdkappidFailed = (int) 32511;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/field[@name='TIM_UPDATE_FRIEND_GROUP_STATUS_MAX_GROUPS_EXCEED']"
		[Register ("TIM_UPDATE_FRIEND_GROUP_STATUS_MAX_GROUPS_EXCEED")]
		public const int TimUpdateFriendGroupStatusMaxGroupsExceed = (int) 30011;

		/// <summary>
		/// C# inlines these const values into calling code at compile time, so callers never read
		/// the Java fields at run time; TimFriendStatusUnknown casts 0xffffffff unchecked and so
		/// equals -1, while TimFriendStatusSucc is 0.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendStatus", typeof (TIMFriendStatus));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java TIMFriendStatus; the class offers only its constants and
		/// construction.
		/// </summary>
		protected TIMFriendStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendStatus']/constructor[@name='TIMFriendStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {


				// Creates a Java TIMFriendStatus with its no-argument constructor through the same
				// start, set-handle, finish sequence.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMPendencyType']"
	[Register ("com/tencent/imsdk/friendship/TIMPendencyType", DoNotGenerateAcw=true)]
	public class TIMPendencyType : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMPendencyType']/field[@name='TIM_PENDENCY_BOTH']"
		[Register ("TIM_PENDENCY_BOTH")]
		public const int TimPendencyBoth = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMPendencyType']/field[@name='TIM_PENDENCY_COME_IN']"
		[Register ("TIM_PENDENCY_COME_IN")]
		public const int TimPendencyComeIn = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMPendencyType']/field[@name='TIM_PENDENCY_SEND_OUT']"
		[Register ("TIM_PENDENCY_SEND_OUT")]
		public const int TimPendencySendOut = (int) 2;

		/// <summary>
		/// Of the three constants above, TimPendencyBoth's 3 equals TimPendencyComeIn |
		/// TimPendencySendOut, that is 1 | 2.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMPendencyType", typeof (TIMPendencyType));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor with the same ownership rule as the other classes.
		/// </summary>
		protected TIMPendencyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMPendencyType']/constructor[@name='TIMPendencyType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMPendencyType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No Java object is created when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {


				// Same creation sequence as the other classes, using the runtime type so a managed
				// subclass gets its own Java class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
