	/*
	 * Gives managed code access to a Java message object by forwarding each property to the Java
	 * method named in its Register attribute. It also lets managed subclasses override those
	 * properties so that calls made from Java reach the override. Every call goes through the one
	 * shared _members table, which resolves a method from a "name.signature" string and invokes it
	 * on this instance's Java handle. Each bound method has three cooperating parts: a cached
	 * static delegate field, a handler factory whose name the Register attribute carries, and an
	 * n_ callback that turns JNI arguments into managed objects, reads the virtual property and
	 * converts the result back. An instance needs a Java handle, set by one of the constructors,
	 * before any property is read, since every getter and setter invokes through that handle.
	 */
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Android.Runtime;

	namespace Com.Tencent.Imsdk.V2 {
		/// <summary>
		/// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type, because the
		/// Java class named in the string already exists and instances only point at it.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMMessage", DoNotGenerateAcw=true)]
		public class V2TIMMessage : global::Java.Lang.Object {
			/// <summary>
			/// The element-type constants hold the int values of the Java fields named in each
			/// Register attribute, and together they cover 0 to 9 with no gaps: none is 0, text 1,
			/// and so on up to group tips at 9.
			/// </summary>
			[Register ("V2TIM_ELEM_TYPE_CUSTOM")]
			public const int V2timElemTypeCustom = 2;

			[Register ("V2TIM_ELEM_TYPE_FACE")]
			public const int V2timElemTypeFace = 8;

			[Register ("V2TIM_ELEM_TYPE_FILE")]
			public const int V2timElemTypeFile = 6;

			[Register ("V2TIM_ELEM_TYPE_GROUP_TIPS")]
			public const int V2timElemTypeGroupTips = 9;

			[Register ("V2TIM_ELEM_TYPE_IMAGE")]
			public const int V2timElemTypeImage = 3;

			[Register ("V2TIM_ELEM_TYPE_LOCATION")]
			public const int V2timElemTypeLocation = 7;

			[Register ("V2TIM_ELEM_TYPE_NONE")]
			public const int V2timElemTypeNone = 0;

			[Register ("V2TIM_ELEM_TYPE_SOUND")]
			public const int V2timElemTypeSound = 4;

			[Register ("V2TIM_ELEM_TYPE_TEXT")]
			public const int V2timElemTypeText = 1;

			[Register ("V2TIM_ELEM_TYPE_VIDEO")]
			public const int V2timElemTypeVideo = 5;

			/// <summary>
			/// The status constants declared here are 1, 2, 3, 4 and 6, and no constant uses 5, so
			/// code that switches on Status needs a default branch for anything not listed.
			/// </summary>
			[Register ("V2TIM_MSG_STATUS_HAS_DELETED")]
			public const int V2timMsgStatusHasDeleted = 4;

			[Register ("V2TIM_MSG_STATUS_LOCAL_REVOKED")]
			public const int V2timMsgStatusLocalRevoked = 6;

			[Register ("V2TIM_MSG_STATUS_SENDING")]
			public const int V2timMsgStatusSending = 1;

			[Register ("V2TIM_MSG_STATUS_SEND_FAIL")]
			public const int V2timMsgStatusSendFail = 3;

			[Register ("V2TIM_MSG_STATUS_SEND_SUCC")]
			public const int V2timMsgStatusSendSucc = 2;

			/// <summary>
			/// Priority numbers do not rise with urgency: default is 0, high 1, normal 2 and low 3.
			/// Compare priorities for equality only; for example, a test like p &lt;=
			/// V2timPriorityNormal accepts high (1) and normal (2) but also default (0), while
			/// rejecting only low (3).
			/// </summary>
			[Register ("V2TIM_PRIORITY_DEFAULT")]
			public const int V2timPriorityDefault = 0;

			[Register ("V2TIM_PRIORITY_HIGH")]
			public const int V2timPriorityHigh = 1;

			[Register ("V2TIM_PRIORITY_LOW")]
			public const int V2timPriorityLow = 3;

			[Register ("V2TIM_PRIORITY_NORMAL")]
			public const int V2timPriorityNormal = 2;

			/// <summary>
			/// One static table per class, keyed by the Java class path, caches the Java class
			/// reference and the method IDs that every getter, setter and constructor below looks
			/// up by "name.signature" string. It is built once when the type initializes.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMMessage", typeof (V2TIMMessage));

			/// <summary>
			/// Raw JNI handle of the Java class, read from the shared table so it is the same class
			/// reference the method invocations use.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the shared table lets the Java.Lang.Object base class and the JNI helpers
			/// resolve members against this Java class rather than a base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the base class which Java class and managed
			/// type this binding corresponds to. The runtime uses them when it must tell this exact
			/// type apart from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument says whether this
			/// wrapper takes over the passed reference or leaves it with its owner. The runtime
			/// uses this path when a Java object of this class reaches managed code without a
			/// wrapper.
			/// </summary>
			protected V2TIMMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The Register attribute maps this constructor to the Java no-argument constructor,
			/// whose signature is "()V".
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe V2TIMMessage ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when the Java side created the object first and this
				// constructor is running to build its managed peer. Creating a second Java object
				// in that case would leave the pair mismatched, so the constructor returns.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() rather than typeof(V2TIMMessage) means a managed subclass is
				// created with its own Java class, so Java calls to methods it overrides reach the
				// subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets the wrapper take over the new local reference and release
				// it itself, so no local reference is left behind once construction ends.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Construction of the Java object is completed with the same "()V" signature. This
				// call comes after SetHandle, so the wrapper already holds the Java object while
				// construction finishes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Caches the delegate handed to the runtime for Java's getCustomElem, so it is built
			/// once. It stays null until the handler is first requested.
			/// </summary>
			static Delegate cb_getCustomElem;
#pragma warning disable 0169
			/// <summary>
			/// This handler is reached only through the name in the Register attribute on
			/// CustomElem's getter, so no C# code calls it, which is why the unused-member warning
			/// is silenced. JNINativeWrapper.CreateDelegate wraps n_GetCustomElem for calls that
			/// come from Java, with the runtime's handling of managed exceptions around it.
			/// </summary>
			static Delegate GetGetCustomElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getCustomElem == null)
					cb_getCustomElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomElem);
				return cb_getCustomElem;
			}

			/// <summary>
			/// Runs when Java calls getCustomElem on an object whose managed peer overrides
			/// CustomElem. The _JniMarshal_PP_L shape takes two pointers (the JNI environment and
			/// Java this) and returns one reference.
			/// </summary>
			static IntPtr n_GetCustomElem (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the this reference belongs to the JNI caller. The
				// lookup returns the existing managed peer without taking over the reference.
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reading the virtual property runs any subclass override. ToLocalJniHandle then
				// gives Java a new local reference to the element, which the JNI caller owns from
				// then on.
				return JNIEnv.ToLocalJniHandle (__this.CustomElem);
			}

			/// <summary>
			/// Virtual so that a subclass can override it. The Register attribute on the getter
			/// pairs the Java name and signature with the handler that routes Java calls back to
			/// this property.
			/// </summary>
			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMCustomElem CustomElem {
				[global::Android.Runtime.Register ("getCustomElem", "()Lcom/tencent/imsdk/v2/V2TIMCustomElem;", "GetGetCustomElemHandler")]
				get {
					// The id is the Java method name, a dot, then its JNI signature. Here "()"
					// means no arguments and "Lcom/tencent/imsdk/v2/V2TIMCustomElem;" means an
					// object return; the string selects the matching method ID from _members.
					const string __id = "getCustomElem.()Lcom/tencent/imsdk/v2/V2TIMCustomElem;";
					
					// InvokeVirtualObjectMethod uses normal Java dispatch, so an overriding method
					// in a Java subclass runs instead of the base method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take over the returned local reference and
					// reuse an existing wrapper for that Java object if there is one, so repeated
					// reads leave no local references behind.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMCustomElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java's getElemType, filled on the first request in the same way
			/// as the other cb_ fields.
			/// </summary>
			static Delegate cb_getElemType;
#pragma warning disable 0169
			static Delegate GetGetElemTypeHandler ()
#pragma warning restore 0169
			{
				if (cb_getElemType == null)
					cb_getElemType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetElemType);
				return cb_getElemType;
			}

			/// <summary>
			/// The int is returned as it is, because a primitive needs no reference handling on its
			/// way back to Java.
			/// </summary>
			static int n_GetElemType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ElemType;
			}

			public virtual unsafe int ElemType {
				[global::Android.Runtime.Register ("getElemType", "()I", "GetGetElemTypeHandler")]
				get {
					// The signature "()I" means no arguments and an int return, so the Int32
					// invoke variant is used and no object wrapping follows.
					const string __id = "getElemType.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			static Delegate cb_getFaceElem;
#pragma warning disable 0169
			static Delegate GetGetFaceElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getFaceElem == null)
					cb_getFaceElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceElem);
				return cb_getFaceElem;
			}

			/// <summary>
			/// Java-to-managed entry for getFaceElem. It converts the managed element into a local
			/// reference that Java owns.
			/// </summary>
			static IntPtr n_GetFaceElem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FaceElem);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMFaceElem FaceElem {
				[global::Android.Runtime.Register ("getFaceElem", "()Lcom/tencent/imsdk/v2/V2TIMFaceElem;", "GetGetFaceElemHandler")]
				get {
					const string __id = "getFaceElem.()Lcom/tencent/imsdk/v2/V2TIMFaceElem;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFaceElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getFaceUrl;
#pragma warning disable 0169
			static Delegate GetGetFaceUrlHandler ()
#pragma warning restore 0169
			{
				if (cb_getFaceUrl == null)
					cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceUrl);
				return cb_getFaceUrl;
			}

			/// <summary>
			/// Java-to-managed entry for getFaceUrl, which returns a string rather than an element
			/// object.
			/// </summary>
			static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Strings go back to Java through JNIEnv.NewString, which builds a new Java string
				// from the managed one and returns a local reference to it.
				return JNIEnv.NewString (__this.FaceUrl);
			}

			public virtual unsafe string FaceUrl {
				[global::Android.Runtime.Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
				get {
					const string __id = "getFaceUrl.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// JNIEnv.GetString copies the Java string's characters into a managed string.
					// With TransferLocalRef, it also releases the local reference it was given.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getFileElem;
#pragma warning disable 0169
			static Delegate GetGetFileElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getFileElem == null)
					cb_getFileElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileElem);
				return cb_getFileElem;
			}

			/// <summary>
			/// Java-to-managed entry for getFileElem, following the element-object path.
			/// </summary>
			static IntPtr n_GetFileElem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FileElem);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMFileElem FileElem {
				[global::Android.Runtime.Register ("getFileElem", "()Lcom/tencent/imsdk/v2/V2TIMFileElem;", "GetGetFileElemHandler")]
				get {
					const string __id = "getFileElem.()Lcom/tencent/imsdk/v2/V2TIMFileElem;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFileElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getFriendRemark;
#pragma warning disable 0169
			static Delegate GetGetFriendRemarkHandler ()
#pragma warning restore 0169
			{
				if (cb_getFriendRemark == null)
					cb_getFriendRemark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFriendRemark);
				return cb_getFriendRemark;
			}

			/// <summary>
			/// Java-to-managed entry for getFriendRemark, following the string path through
			/// NewString.
			/// </summary>
			static IntPtr n_GetFriendRemark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.FriendRemark);
			}

			public virtual unsafe string FriendRemark {
				[global::Android.Runtime.Register ("getFriendRemark", "()Ljava/lang/String;", "GetGetFriendRemarkHandler")]
				get {
					const string __id = "getFriendRemark.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getGroupAtUserList;
#pragma warning disable 0169
			static Delegate GetGetGroupAtUserListHandler ()
#pragma warning restore 0169
			{
				if (cb_getGroupAtUserList == null)
					cb_getGroupAtUserList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupAtUserList);
				return cb_getGroupAtUserList;
			}

			/// <summary>
			/// Java-to-managed entry for getGroupAtUserList, the only member here that returns a
			/// collection.
			/// </summary>
			static IntPtr n_GetGroupAtUserList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JavaList<string>.ToLocalJniHandle turns the managed list returned by the
				// property into a Java list reference for the caller.
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GroupAtUserList);
			}

			/// <summary>
			/// Exposed as IList&lt;string&gt;. The JNI signature "()Ljava/util/List;" names no
			/// element type, so string is the element type this binding declares.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<string> GroupAtUserList {
				[global::Android.Runtime.Register ("getGroupAtUserList", "()Ljava/util/List;", "GetGetGroupAtUserListHandler")]
				get {
					const string __id = "getGroupAtUserList.()Ljava/util/List;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle builds a managed IList<string> over the returned Java list
					// reference and takes ownership of that reference through TransferLocalRef.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getGroupID;
#pragma warning disable 0169
			static Delegate GetGetGroupIDHandler ()
#pragma warning restore 0169
			{
				if (cb_getGroupID == null)
					cb_getGroupID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupID);
				return cb_getGroupID;
			}

			/// <summary>
			/// Java-to-managed entry for getGroupID, following the string path.
			/// </summary>
			static IntPtr n_GetGroupID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GroupID);
			}

			public virtual unsafe string GroupID {
				[global::Android.Runtime.Register ("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler")]
				get {
					const string __id = "getGroupID.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getGroupTipsElem;
#pragma warning disable 0169
			static Delegate GetGetGroupTipsElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getGroupTipsElem == null)
					cb_getGroupTipsElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupTipsElem);
				return cb_getGroupTipsElem;
			}

			/// <summary>
			/// Java-to-managed entry for getGroupTipsElem, following the element-object path.
			/// </summary>
			static IntPtr n_GetGroupTipsElem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GroupTipsElem);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem GroupTipsElem {
				[global::Android.Runtime.Register ("getGroupTipsElem", "()Lcom/tencent/imsdk/v2/V2TIMGroupTipsElem;", "GetGetGroupTipsElemHandler")]
				get {
					const string __id = "getGroupTipsElem.()Lcom/tencent/imsdk/v2/V2TIMGroupTipsElem;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getImageElem;
#pragma warning disable 0169
			static Delegate GetGetImageElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getImageElem == null)
					cb_getImageElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageElem);
				return cb_getImageElem;
			}

			/// <summary>
			/// Java-to-managed entry for getImageElem, following the element-object path.
			/// </summary>
			static IntPtr n_GetImageElem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ImageElem);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMImageElem ImageElem {
				[global::Android.Runtime.Register ("getImageElem", "()Lcom/tencent/imsdk/v2/V2TIMImageElem;", "GetGetImageElemHandler")]
				get {
					const string __id = "getImageElem.()Lcom/tencent/imsdk/v2/V2TIMImageElem;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMImageElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_isPeerRead;
#pragma warning disable 0169
			static Delegate GetIsPeerReadHandler ()
#pragma warning restore 0169
			{
				if (cb_isPeerRead == null)
					cb_isPeerRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPeerRead);
				return cb_isPeerRead;
			}

			/// <summary>
			/// The _JniMarshal_PP_Z shape returns a boolean, so the managed bool goes back to Java
			/// as a JNI boolean.
			/// </summary>
			static bool n_IsPeerRead (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsPeerRead;
			}

			public virtual unsafe bool IsPeerRead {
				[global::Android.Runtime.Register ("isPeerRead", "()Z", "GetIsPeerReadHandler")]
				get {
					// Z is the JNI code for boolean, so "()Z" selects InvokeVirtualBooleanMethod.
					const string __id = "isPeerRead.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate cb_isRead;
#pragma warning disable 0169
			static Delegate GetIsReadHandler ()
#pragma warning restore 0169
			{
				if (cb_isRead == null)
					cb_isRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRead);
				return cb_isRead;
			}

			/// <summary>
			/// Java-to-managed entry for isRead. Because the property is read here, a subclass
			/// override decides the answer.
			/// </summary>
			static bool n_IsRead (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsRead;
			}

			public virtual unsafe bool IsRead {
				[global::Android.Runtime.Register ("isRead", "()Z", "GetIsReadHandler")]
				get {
					const string __id = "isRead.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate cb_isSelf;
#pragma warning disable 0169
			static Delegate GetIsSelfHandler ()
#pragma warning restore 0169
			{
				if (cb_isSelf == null)
					cb_isSelf = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelf);
				return cb_isSelf;
			}

			/// <summary>
			/// Java-to-managed entry for isSelf, with the same boolean marshaling as isPeerRead.
			/// </summary>
			static bool n_IsSelf (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSelf;
			}

			public virtual unsafe bool IsSelf {
				[global::Android.Runtime.Register ("isSelf", "()Z", "GetIsSelfHandler")]
				get {
					const string __id = "isSelf.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate cb_getLocalCustomData;
#pragma warning disable 0169
			static Delegate GetGetLocalCustomDataHandler ()
#pragma warning restore 0169
			{
				if (cb_getLocalCustomData == null)
					cb_getLocalCustomData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalCustomData);
				return cb_getLocalCustomData;
			}

			/// <summary>
			/// Getter half of the one read-write string property. Its own handler and delegate
			/// cache are kept apart from the setter's.
			/// </summary>
			static IntPtr n_GetLocalCustomData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.LocalCustomData);
			}

			/// <summary>
			/// Separate cache for the setter's delegate. A read-write property needs one handler
			/// per accessor, and each accessor's Register attribute names its own handler.
			/// </summary>
			static Delegate cb_setLocalCustomData_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetLocalCustomData_Ljava_lang_String_Handler ()
#pragma warning restore 0169
			{
				if (cb_setLocalCustomData_Ljava_lang_String_ == null)
					cb_setLocalCustomData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocalCustomData_Ljava_lang_String_);
				return cb_setLocalCustomData_Ljava_lang_String_;
			}

			/// <summary>
			/// Called when Java invokes setLocalCustomData on a managed subclass. The string
			/// argument arrives as a JNI reference, and _JniMarshal_PPL_V adds that reference
			/// parameter with no return value.
			/// </summary>
			static void n_SetLocalCustomData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localCustomData)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer is used because the argument reference belongs to the Java caller.
				// GetString only copies the text out.
				string localCustomData = JNIEnv.GetString (native_localCustomData, JniHandleOwnership.DoNotTransfer);
				// Assigning through the virtual property runs any subclass setter override.
				__this.LocalCustomData = localCustomData;
			}

			public virtual unsafe string LocalCustomData {
				[global::Android.Runtime.Register ("getLocalCustomData", "()Ljava/lang/String;", "GetGetLocalCustomDataHandler")]
				get {
					const string __id = "getLocalCustomData.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// The setter's Java signature "(Ljava/lang/String;)V" takes one string and returns
				// nothing.
				[global::Android.Runtime.Register ("setLocalCustomData", "(Ljava/lang/String;)V", "GetSetLocalCustomData_Ljava_lang_String_Handler")]
				set {
					// NewString creates a Java string and a local reference that this setter owns,
					// so the setter must delete that reference itself.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// stackalloc puts the single argument on the stack, so no heap allocation
						// happens per call. The buffer lasts until the setter returns, which
						// covers the synchronous Java call.
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
						// The id is written inline here instead of as a __id const, but it has the
						// same name.signature format.
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocalCustomData.(Ljava/lang/String;)V", this, __args);
					} finally {
						// Deleting the reference in finally frees it even when the Java call
						// throws. Local reference slots are limited, and calling this setter
						// repeatedly without returning to Java would otherwise use them up.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_getLocalCustomInt;
#pragma warning disable 0169
			static Delegate GetGetLocalCustomIntHandler ()
#pragma warning restore 0169
			{
				if (cb_getLocalCustomInt == null)
					cb_getLocalCustomInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLocalCustomInt);
				return cb_getLocalCustomInt;
			}

			/// <summary>
			/// Getter callback for the int property. The value passes straight through with no
			/// conversion.
			/// </summary>
			static int n_GetLocalCustomInt (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LocalCustomInt;
			}

			static Delegate cb_setLocalCustomInt_I;
#pragma warning disable 0169
			static Delegate GetSetLocalCustomInt_IHandler ()
#pragma warning restore 0169
			{
				if (cb_setLocalCustomInt_I == null)
					cb_setLocalCustomInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLocalCustomInt_I);
				return cb_setLocalCustomInt_I;
			}

			/// <summary>
			/// _JniMarshal_PPI_V adds one int parameter after the environment and this pointers and
			/// returns nothing. The int arrives ready to assign.
			/// </summary>
			static void n_SetLocalCustomInt_I (IntPtr jnienv, IntPtr native__this, int localCustomInt)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LocalCustomInt = localCustomInt;
			}

			public virtual unsafe int LocalCustomInt {
				[global::Android.Runtime.Register ("getLocalCustomInt", "()I", "GetGetLocalCustomIntHandler")]
				get {
					const string __id = "getLocalCustomInt.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				[global::Android.Runtime.Register ("setLocalCustomInt", "(I)V", "GetSetLocalCustomInt_IHandler")]
				set {
					// Unlike the string setter there is no try/finally, because an int is passed
					// by value and creates no local reference that would need freeing.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// For example, setting LocalCustomInt = 7 puts 7 into __args[0] and calls the
					// "(I)V" method, which takes one int and returns void.
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocalCustomInt.(I)V", this, __args);
				}
			}

			static Delegate cb_getLocationElem;
#pragma warning disable 0169
			static Delegate GetGetLocationElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getLocationElem == null)
					cb_getLocationElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationElem);
				return cb_getLocationElem;
			}

			/// <summary>
			/// Java-to-managed entry for getLocationElem, following the element-object path.
			/// </summary>
			static IntPtr n_GetLocationElem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LocationElem);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMLocationElem LocationElem {
				[global::Android.Runtime.Register ("getLocationElem", "()Lcom/tencent/imsdk/v2/V2TIMLocationElem;", "GetGetLocationElemHandler")]
				get {
					const string __id = "getLocationElem.()Lcom/tencent/imsdk/v2/V2TIMLocationElem;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMLocationElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getMsgID;
#pragma warning disable 0169
			static Delegate GetGetMsgIDHandler ()
#pragma warning restore 0169
			{
				if (cb_getMsgID == null)
					cb_getMsgID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsgID);
				return cb_getMsgID;
			}

			/// <summary>
			/// Java-to-managed entry for getMsgID, following the string path.
			/// </summary>
			static IntPtr n_GetMsgID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.MsgID);
			}

			public virtual unsafe string MsgID {
				[global::Android.Runtime.Register ("getMsgID", "()Ljava/lang/String;", "GetGetMsgIDHandler")]
				get {
					const string __id = "getMsgID.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getNameCard;
#pragma warning disable 0169
			static Delegate GetGetNameCardHandler ()
#pragma warning restore 0169
			{
				if (cb_getNameCard == null)
					cb_getNameCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNameCard);
				return cb_getNameCard;
			}

			/// <summary>
			/// Java-to-managed entry for getNameCard, following the string path.
			/// </summary>
			static IntPtr n_GetNameCard (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.NameCard);
			}

			public virtual unsafe string NameCard {
				[global::Android.Runtime.Register ("getNameCard", "()Ljava/lang/String;", "GetGetNameCardHandler")]
				get {
					const string __id = "getNameCard.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getNickName;
#pragma warning disable 0169
			static Delegate GetGetNickNameHandler ()
#pragma warning restore 0169
			{
				if (cb_getNickName == null)
					cb_getNickName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNickName);
				return cb_getNickName;
			}

			/// <summary>
			/// Java-to-managed entry for getNickName, following the string path.
			/// </summary>
			static IntPtr n_GetNickName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.NickName);
			}

			public virtual unsafe string NickName {
				[global::Android.Runtime.Register ("getNickName", "()Ljava/lang/String;", "GetGetNickNameHandler")]
				get {
					const string __id = "getNickName.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getOfflinePushInfo;
#pragma warning disable 0169
			static Delegate GetGetOfflinePushInfoHandler ()
#pragma warning restore 0169
			{
				if (cb_getOfflinePushInfo == null)
					cb_getOfflinePushInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOfflinePushInfo);
				return cb_getOfflinePushInfo;
			}

			/// <summary>
			/// Java-to-managed entry for getOfflinePushInfo, which returns an object reference like
			/// the element getters do.
			/// </summary>
			static IntPtr n_GetOfflinePushInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OfflinePushInfo);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushInfo OfflinePushInfo {
				[global::Android.Runtime.Register ("getOfflinePushInfo", "()Lcom/tencent/imsdk/v2/V2TIMOfflinePushInfo;", "GetGetOfflinePushInfoHandler")]
				get {
					const string __id = "getOfflinePushInfo.()Lcom/tencent/imsdk/v2/V2TIMOfflinePushInfo;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getPriority;
#pragma warning disable 0169
			static Delegate GetGetPriorityHandler ()
#pragma warning restore 0169
			{
				if (cb_getPriority == null)
					cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPriority);
				return cb_getPriority;
			}

			static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Priority;
			}

			public virtual unsafe int Priority {
				[global::Android.Runtime.Register ("getPriority", "()I", "GetGetPriorityHandler")]
				get {
					const string __id = "getPriority.()I";
					// The raw int is returned with no range check, so nothing in this getter
					// restricts the value to the four priority constants.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			static Delegate cb_getSender;
#pragma warning disable 0169
			static Delegate GetGetSenderHandler ()
#pragma warning restore 0169
			{
				if (cb_getSender == null)
					cb_getSender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSender);
				return cb_getSender;
			}

			/// <summary>
			/// Java-to-managed entry for getSender, following the string path.
			/// </summary>
			static IntPtr n_GetSender (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Sender);
			}

			public virtual unsafe string Sender {
				[global::Android.Runtime.Register ("getSender", "()Ljava/lang/String;", "GetGetSenderHandler")]
				get {
					const string __id = "getSender.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getSeq;
#pragma warning disable 0169
			static Delegate GetGetSeqHandler ()
#pragma warning restore 0169
			{
				if (cb_getSeq == null)
					cb_getSeq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSeq);
				return cb_getSeq;
			}

			/// <summary>
			/// The _JniMarshal_PP_J shape returns a long, so the 64-bit value goes back to Java
			/// unchanged.
			/// </summary>
			static long n_GetSeq (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Seq;
			}

			public virtual unsafe long Seq {
				[global::Android.Runtime.Register ("getSeq", "()J", "GetGetSeqHandler")]
				get {
					// J is the JNI code for long, so "()J" selects the Int64 invoke and returns a
					// 64-bit value without narrowing it.
					const string __id = "getSeq.()J";
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				}
			}

			static Delegate cb_getSoundElem;
#pragma warning disable 0169
			static Delegate GetGetSoundElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getSoundElem == null)
					cb_getSoundElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSoundElem);
				return cb_getSoundElem;
			}

			/// <summary>
			/// Java-to-managed entry for getSoundElem, following the element-object path.
			/// </summary>
			static IntPtr n_GetSoundElem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SoundElem);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMSoundElem SoundElem {
				[global::Android.Runtime.Register ("getSoundElem", "()Lcom/tencent/imsdk/v2/V2TIMSoundElem;", "GetGetSoundElemHandler")]
				get {
					const string __id = "getSoundElem.()Lcom/tencent/imsdk/v2/V2TIMSoundElem;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSoundElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getStatus;
#pragma warning disable 0169
			static Delegate GetGetStatusHandler ()
#pragma warning restore 0169
			{
				if (cb_getStatus == null)
					cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
				return cb_getStatus;
			}

			static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Status;
			}

			public virtual unsafe int Status {
				[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler")]
				get {
					const string __id = "getStatus.()I";
					// The status is returned without mapping, so a value outside the declared
					// status constants, such as 5, passes through unchanged.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			static Delegate cb_getTextElem;
#pragma warning disable 0169
			static Delegate GetGetTextElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getTextElem == null)
					cb_getTextElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextElem);
				return cb_getTextElem;
			}

			/// <summary>
			/// Java-to-managed entry for getTextElem, following the element-object path.
			/// </summary>
			static IntPtr n_GetTextElem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextElem);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMTextElem TextElem {
				[global::Android.Runtime.Register ("getTextElem", "()Lcom/tencent/imsdk/v2/V2TIMTextElem;", "GetGetTextElemHandler")]
				get {
					const string __id = "getTextElem.()Lcom/tencent/imsdk/v2/V2TIMTextElem;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMTextElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getTimestamp;
#pragma warning disable 0169
			static Delegate GetGetTimestampHandler ()
#pragma warning restore 0169
			{
				if (cb_getTimestamp == null)
					cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestamp);
				return cb_getTimestamp;
			}

			static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Timestamp;
			}

			public virtual unsafe long Timestamp {
				[global::Android.Runtime.Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
				get {
					const string __id = "getTimestamp.()J";
					// Like Seq, this getter uses the "()J" signature and the Int64 invoke, so the
					// full long value reaches the caller.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				}
			}

			static Delegate cb_getUserID;
#pragma warning disable 0169
			static Delegate GetGetUserIDHandler ()
#pragma warning restore 0169
			{
				if (cb_getUserID == null)
					cb_getUserID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserID);
				return cb_getUserID;
			}

			/// <summary>
			/// Java-to-managed entry for getUserID, following the string path.
			/// </summary>
			static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserID);
			}

			public virtual unsafe string UserID {
				[global::Android.Runtime.Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
				get {
					const string __id = "getUserID.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getVideoElem;
#pragma warning disable 0169
			static Delegate GetGetVideoElemHandler ()
#pragma warning restore 0169
			{
				if (cb_getVideoElem == null)
					cb_getVideoElem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoElem);
				return cb_getVideoElem;
			}

			/// <summary>
			/// Java-to-managed entry for getVideoElem, the last of the element-object getters.
			/// </summary>
			static IntPtr n_GetVideoElem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Imsdk.V2.V2TIMMessage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.VideoElem);
			}

			public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMVideoElem VideoElem {
				[global::Android.Runtime.Register ("getVideoElem", "()Lcom/tencent/imsdk/v2/V2TIMVideoElem;", "GetGetVideoElemHandler")]
				get {
					const string __id = "getVideoElem.()Lcom/tencent/imsdk/v2/V2TIMVideoElem;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As with the other element getters, the returned local reference is taken
					// over by the wrapper through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
