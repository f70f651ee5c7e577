/*
 * Wraps a Java group-information object so managed code can read its values, and lets Java call
 * back into managed overrides of those values. Each property getter names its Java method by name
 * plus JNI signature, calls it on the wrapped Java instance through the shared _members table, and
 * converts the primitive or local reference it gets back into a .NET value. Each getter also has a
 * cached delegate field, a handler method that builds that delegate on first use, and a static n_
 * callback that the delegate wraps. The handler's name is recorded in the getter's Register
 * attribute. The callback maps the raw JNI pointer back to the managed wrapper, reads the
 * property, which may be a managed override, and converts the result into a JNI value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Ext.Group
{
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw = true means no Android callable
	/// wrapper is produced for it, because the Java class already exists and this type only wraps
	/// its instances.
	/// </summary>
	[Register("com/tencent/imsdk/ext/group/TIMGroupBaseInfo", DoNotGenerateAcw = true)]
	public unsafe class TIMGroupBaseInfo : Java.Lang.Object
	{
		/// <summary>
		/// Caches the JNI class and method lookups for this Java class, keyed by the managed type.
		/// Every getter and every threshold property below reads through this one static table, so
		/// it is set up once per process before any instance call.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupBaseInfo", typeof (TIMGroupBaseInfo));

		/// <summary>
		/// Gives the raw JNI class handle from _members. The handle belongs to the peer table, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the base class with this type's member table, so the InstanceMethods calls in
		/// the getters resolve methods on this Java class rather than on java.lang.Object.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class that the base class uses as its dispatch threshold. It returns
		/// the same handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Pairs with ThresholdClass and reports this managed type as the threshold, taken from the
		/// same _members table.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The only constructor, and it is protected, so instances are made only by wrapping an
		/// existing Java reference (for example through Java.Lang.Object.GetObject). transfer says
		/// whether the wrapper takes ownership of javaReference or leaves it to the caller.
		/// </summary>
		protected TIMGroupBaseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads the add option by calling getAddOption on the Java object. The getter is virtual,
		/// so a managed subclass can override it, and Java then reaches the override through
		/// GetGetAddOptionHandler.
		/// </summary>
		public virtual TIMGroupAddOpt AddOption
		{
			[Register("getAddOption", "()Lcom/tencent/imsdk/TIMGroupAddOpt;", "GetGetAddOptionHandler")]
			get
			{
				// The method is looked up by the "name.descriptor" key. The descriptor after the
				// dot must match the Java method exactly, or the lookup fails at call time.
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getAddOption.()Lcom/tencent/imsdk/TIMGroupAddOpt;", this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so it is not left in the JNI local frame. A null Java result gives a null
				// managed value.
				return Java.Lang.Object.GetObject<TIMGroupAddOpt> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate built on the first request, so later requests get the same instance
		/// and it stays referenced while native code may call it.
		/// </summary>
		static Delegate cb_getAddOption;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddOption and found by that name rather than called
		/// from C#. It builds the delegate on the first call and returns the cached one after that.
		/// The _JniMarshal_PP_L shape means two pointer arguments (JNI env and this) and an
		/// object-reference return.
		/// </summary>
		static Delegate GetGetAddOptionHandler ()
		{
			if (cb_getAddOption == null)
				cb_getAddOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddOption);
			return cb_getAddOption;
		}

		/// <summary>
		/// Java calls this entry point when the Java-side getter is routed to managed code.
		/// DoNotTransfer is used because the caller owns native__this, and the wrapper must not
		/// delete it.
		/// </summary>
		static IntPtr n_GetAddOption (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local JNI reference that is handed back to
			// the Java caller. A null result goes back as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.AddOption);
		}
#pragma warning restore 0169

		/// <summary>
		/// "()J" declares a Java long, so the 64-bit value comes back directly as a C# long and no
		/// reference has to be released.
		/// </summary>
		public virtual long CreateTime
		{
			[Register("getCreateTime", "()J", "GetGetCreateTimeHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt64Method("getCreateTime.()J", this, null);
			}
		}

		static Delegate cb_getCreateTime;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as the other handlers, but _JniMarshal_PP_J marks a long return, matching
		/// the J in the getCreateTime descriptor.
		/// </summary>
		static Delegate GetGetCreateTimeHandler ()
		{
			if (cb_getCreateTime == null)
				cb_getCreateTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreateTime);
			return cb_getCreateTime;
		}

		/// <summary>
		/// Returns the primitive as it is, and no JNI reference is created. Any other managed
		/// getter that is long-valued works the same way.
		/// </summary>
		static long n_GetCreateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method returns a java.util.Map. It is exposed as a dictionary from string keys
		/// to byte arrays, with the element types taken from the generic arguments given here.
		/// </summary>
		public virtual System.Collections.Generic.IDictionary<string, byte[]> Custom
		{
			[Register("getCustom", "()Ljava/util/Map;", "GetGetCustomHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getCustom.()Ljava/util/Map;", this, null);
				// FromJniHandle takes over the returned local reference and wraps it as a
				// JavaDictionary<string, byte[]>. A null Java map gives a null dictionary.
				return Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCustom;
#pragma warning disable 0169
		static Delegate GetGetCustomHandler ()
		{
			if (cb_getCustom == null)
				cb_getCustom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustom);
			return cb_getCustom;
		}

		static IntPtr n_GetCustom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed dictionary back into a local JNI handle for the Java caller, using
			// the same key and value types that the getter uses to read the map.
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.Custom);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getters call the Java method and use JNIEnv.GetString with TransferLocalRef,
		/// which makes a .NET string and releases the local reference. A null Java string becomes a
		/// null .NET string.
		/// </summary>
		public virtual string FaceUrl
		{
			[Register("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getFaceUrl.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local Java string for the caller from the managed value. The
			// callbacks for GroupId, GroupName, GroupType and the other string getters return
			// their values the same way.
			return JNIEnv.NewString (__this.FaceUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same string pattern as FaceUrl. Only the method name in the lookup key
		/// differs, and that name must match the Java method exactly.
		/// </summary>
		public virtual string GroupId
		{
			[Register("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getGroupId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupId;
#pragma warning disable 0169
		static Delegate GetGetGroupIdHandler ()
		{
			if (cb_getGroupId == null)
				cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupId);
			return cb_getGroupId;
		}

		static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupId);
		}
#pragma warning restore 0169

		public virtual string GroupIntroduction
		{
			[Register("getGroupIntroduction", "()Ljava/lang/String;", "GetGetGroupIntroductionHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getGroupIntroduction.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupIntroduction;
#pragma warning disable 0169
		static Delegate GetGetGroupIntroductionHandler ()
		{
			if (cb_getGroupIntroduction == null)
				cb_getGroupIntroduction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupIntroduction);
			return cb_getGroupIntroduction;
		}

		static IntPtr n_GetGroupIntroduction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupIntroduction);
		}
#pragma warning restore 0169

		public virtual string GroupName
		{
			[Register("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getGroupName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupName;
#pragma warning disable 0169
		static Delegate GetGetGroupNameHandler ()
		{
			if (cb_getGroupName == null)
				cb_getGroupName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupName);
			return cb_getGroupName;
		}

		static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the other string getters, the descriptor ends in Ljava/lang/String;, so the result
		/// is converted with GetString and not GetObject.
		/// </summary>
		public virtual string GroupNotification
		{
			[Register("getGroupNotification", "()Ljava/lang/String;", "GetGetGroupNotificationHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getGroupNotification.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupNotification;
#pragma warning disable 0169
		static Delegate GetGetGroupNotificationHandler ()
		{
			if (cb_getGroupNotification == null)
				cb_getGroupNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupNotification);
			return cb_getGroupNotification;
		}

		static IntPtr n_GetGroupNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupNotification);
		}
#pragma warning restore 0169

		public virtual string GroupOwner
		{
			[Register("getGroupOwner", "()Ljava/lang/String;", "GetGetGroupOwnerHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getGroupOwner.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupOwner;
#pragma warning disable 0169
		static Delegate GetGetGroupOwnerHandler ()
		{
			if (cb_getGroupOwner == null)
				cb_getGroupOwner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupOwner);
			return cb_getGroupOwner;
		}

		static IntPtr n_GetGroupOwner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupOwner);
		}
#pragma warning restore 0169

		/// <summary>
		/// The group type comes back as a plain string here, not as an enum or wrapper object, so
		/// any comparison on it is done on string values.
		/// </summary>
		public virtual string GroupType
		{
			[Register("getGroupType", "()Ljava/lang/String;", "GetGetGroupTypeHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getGroupType.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupType;
#pragma warning disable 0169
		static Delegate GetGetGroupTypeHandler ()
		{
			if (cb_getGroupType == null)
				cb_getGroupType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupType);
			return cb_getGroupType;
		}

		static IntPtr n_GetGroupType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupType);
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Z" declares a Java boolean, so the result is read with InvokeVirtualBooleanMethod.
		/// The Java method is named isSilenceAll, not get..., and the Register attribute records
		/// that name.
		/// </summary>
		public virtual bool IsSilenceAll
		{
			[Register("isSilenceAll", "()Z", "GetIsSilenceAllHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod("isSilenceAll.()Z", this, null);
			}
		}

		static Delegate cb_isSilenceAll;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_Z marks a boolean return, matching the Z descriptor, so the callback can
		/// return a C# bool directly.
		/// </summary>
		static Delegate GetIsSilenceAllHandler ()
		{
			if (cb_isSilenceAll == null)
				cb_isSilenceAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSilenceAll);
			return cb_isSilenceAll;
		}

		static bool n_IsSilenceAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSilenceAll;
		}
#pragma warning restore 0169

		/// <summary>
		/// JoinTime, LastInfoTime and LastMsgTime are raw Java longs returned without conversion,
		/// so any unit or epoch is whatever the Java object uses.
		/// </summary>
		public virtual long JoinTime
		{
			[Register("getJoinTime", "()J", "GetGetJoinTimeHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt64Method("getJoinTime.()J", this, null);
			}
		}

		static Delegate cb_getJoinTime;
#pragma warning disable 0169
		static Delegate GetGetJoinTimeHandler ()
		{
			if (cb_getJoinTime == null)
				cb_getJoinTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetJoinTime);
			return cb_getJoinTime;
		}

		static long n_GetJoinTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JoinTime;
		}
#pragma warning restore 0169

		public virtual long LastInfoTime
		{
			[Register("getLastInfoTime", "()J", "GetGetLastInfoTimeHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt64Method("getLastInfoTime.()J", this, null);
			}
		}

		static Delegate cb_getLastInfoTime;
#pragma warning disable 0169
		static Delegate GetGetLastInfoTimeHandler ()
		{
			if (cb_getLastInfoTime == null)
				cb_getLastInfoTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastInfoTime);
			return cb_getLastInfoTime;
		}

		static long n_GetLastInfoTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastInfoTime;
		}
#pragma warning restore 0169

		public virtual long LastMsgTime
		{
			[Register("getLastMsgTime", "()J", "GetGetLastMsgTimeHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt64Method("getLastMsgTime.()J", this, null);
			}
		}

		static Delegate cb_getLastMsgTime;
#pragma warning disable 0169
		static Delegate GetGetLastMsgTimeHandler ()
		{
			if (cb_getLastMsgTime == null)
				cb_getLastMsgTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastMsgTime);
			return cb_getLastMsgTime;
		}

		static long n_GetLastMsgTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastMsgTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// The member counts are declared as Java long ("()J"), so they are read as 64-bit values.
		/// The unread count further down is read as a 32-bit int ("()I").
		/// </summary>
		public virtual long MaxMemberNumber
		{
			[Register("getMaxMemberNumber", "()J", "GetGetMaxMemberNumberHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt64Method("getMaxMemberNumber.()J", this, null);
			}
		}

		static Delegate cb_getMaxMemberNumber;
#pragma warning disable 0169
		static Delegate GetGetMaxMemberNumberHandler ()
		{
			if (cb_getMaxMemberNumber == null)
				cb_getMaxMemberNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxMemberNumber);
			return cb_getMaxMemberNumber;
		}

		static long n_GetMaxMemberNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxMemberNumber;
		}
#pragma warning restore 0169

		public virtual long MemberNumber
		{
			[Register("getMemberNumber", "()J", "GetGetMemberNumberHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt64Method("getMemberNumber.()J", this, null);
			}
		}

		static Delegate cb_getMemberNumber;
#pragma warning disable 0169
		static Delegate GetGetMemberNumberHandler ()
		{
			if (cb_getMemberNumber == null)
				cb_getMemberNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMemberNumber);
			return cb_getMemberNumber;
		}

		static long n_GetMemberNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemberNumber;
		}
#pragma warning restore 0169

		public virtual long OnlineMemberNumber
		{
			[Register("getOnlineMemberNumber", "()J", "GetGetOnlineMemberNumberHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt64Method("getOnlineMemberNumber.()J", this, null);
			}
		}

		static Delegate cb_getOnlineMemberNumber;
#pragma warning disable 0169
		static Delegate GetGetOnlineMemberNumberHandler ()
		{
			if (cb_getOnlineMemberNumber == null)
				cb_getOnlineMemberNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOnlineMemberNumber);
			return cb_getOnlineMemberNumber;
		}

		static long n_GetOnlineMemberNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnlineMemberNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like AddOption, this returns a wrapped Java object. GetObject with TransferLocalRef
		/// takes over the reference, and a null Java result gives null.
		/// </summary>
		public virtual TIMGroupReceiveMessageOpt RecvOpt
		{
			[Register("getRecvOpt", "()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", "GetGetRecvOptHandler")]
			get
			{
				Java.Interop.JniObjectReference value = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getRecvOpt.()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", this, null);
				return Java.Lang.Object.GetObject<TIMGroupReceiveMessageOpt> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRecvOpt;
#pragma warning disable 0169
		static Delegate GetGetRecvOptHandler ()
		{
			if (cb_getRecvOpt == null)
				cb_getRecvOpt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecvOpt);
			return cb_getRecvOpt;
		}

		static IntPtr n_GetRecvOpt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Object-valued callbacks, unlike the string ones, hand back ToLocalJniHandle of the
			// managed wrapper, and a null RecvOpt returns a null reference.
			return JNIEnv.ToLocalJniHandle (__this.RecvOpt);
		}
#pragma warning restore 0169

		/// <summary>
		/// "()I" declares a Java int, so the role comes back as a raw 32-bit value through
		/// InvokeVirtualInt32Method, and its meaning is not mapped to any managed enum here.
		/// </summary>
		public virtual int Role
		{
			[Register("getRole", "()I", "GetGetRoleHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt32Method("getRole.()I", this, null);
			}
		}

		static Delegate cb_getRole;
#pragma warning disable 0169
		static Delegate GetGetRoleHandler ()
		{
			if (cb_getRole == null)
				cb_getRole = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRole);
			return cb_getRole;
		}

		static int n_GetRole (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Role;
		}
#pragma warning restore 0169

		public virtual int UnReadMessageNum
		{
			[Register("getUnReadMessageNum", "()I", "GetGetUnReadMessageNumHandler")]
			get
			{
				return JniPeerMembers.InstanceMethods.InvokeVirtualInt32Method("getUnReadMessageNum.()I", this, null);
			}
		}

		static Delegate cb_getUnReadMessageNum;
#pragma warning disable 0169
		static Delegate GetGetUnReadMessageNumHandler ()
		{
			if (cb_getUnReadMessageNum == null)
				cb_getUnReadMessageNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUnReadMessageNum);
			return cb_getUnReadMessageNum;
		}

		/// <summary>
		/// The last callback follows the same steps as the others: it wraps native__this without
		/// taking ownership, reads the possibly overridden property, and returns the int unchanged.
		/// </summary>
		static int n_GetUnReadMessageNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupBaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnReadMessageNum;
		}
#pragma warning restore 0169
	}
}
