/*
 * Wraps a Java message object for .NET code: each property and method passes its call to the Java
 * method named in its Register attribute, through the shared _members table, converting arguments
 * and results between managed values and JNI references. Calls in the other direction go through
 * the static n_ callbacks. When Java invokes one of these methods on an object backed by a managed
 * subclass, the runtime finds the matching Get…Handler by the name in the Register attribute and
 * calls the delegate it returns. That delegate maps the raw pointer back to its managed peer and
 * calls the virtual member, so managed overrides run. Each cb_ field caches one such delegate.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {

	/// <summary>
	///  * 消息对象类 * */
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMMessage", DoNotGenerateAcw=true)]
	public class TIMMessage : global::Java.Lang.Object {

		/// <summary>
		/// Holds the delegate for the Java-to-managed getConversation callback. It stays null until
		/// the runtime first asks for the handler, and is reused after that.
		/// </summary>
		static Delegate? cb_getConversation;
#pragma warning disable 0169
		/// <summary>
		/// The Conversation getter's Register attribute names this method as its third argument.
		/// The null check builds the delegate on first request. If two threads race, each may build
		/// one and the last write wins, which does no harm because both wrap the same static
		/// method.
		/// </summary>
		static Delegate GetGetConversationHandler ()
		{
			if (cb_getConversation is null)
				cb_getConversation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversation);
			return cb_getConversation;
		}

		/// <summary>
		/// Java lands here when getConversation runs on an object whose class a managed type
		/// overrides. jnienv is the JNI environment pointer and native__this is the Java object the
		/// call was made on.
		/// </summary>
		static IntPtr n_GetConversation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI caller. The lookup
			// returns the managed peer already tied to that Java object, and no reference is taken
			// over or deleted here.
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual property, so a managed override supplies the
			// value. ToLocalJniHandle makes a fresh local reference, or zero for a null result,
			// and returns it for the Java side to own.
			return JNIEnv.ToLocalJniHandle (__this.Conversation);
		}
#pragma warning restore 0169

		/// <summary>
		/// The _JniMarshal delegate names encode the JNI shape. Letters before the underscore are
		/// parameters: P for the env and this pointers, then I, J or L for an int, long or
		/// reference argument. The letter after it is the return type. So _PP_I takes only env and
		/// this and returns an int.
		/// </summary>
		static Delegate? cb_getCustomInt;
#pragma warning disable 0169
		static Delegate GetGetCustomIntHandler ()
		{
			if (cb_getCustomInt is null)
				cb_getCustomInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCustomInt);
			return cb_getCustomInt;
		}

		/// <summary>
		/// An int crosses JNI by value, so the property result is returned as it is, with no
		/// reference to create or free.
		/// </summary>
		static int n_GetCustomInt (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CustomInt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callbacks use _PPI_V: the two pointers plus one int argument, and no return
		/// value.
		/// </summary>
		static Delegate? cb_setCustomInt_I;
#pragma warning disable 0169
		static Delegate GetSetCustomInt_IHandler ()
		{
			if (cb_setCustomInt_I is null)
				cb_setCustomInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCustomInt_I);
			return cb_setCustomInt_I;
		}

		/// <summary>
		/// value arrives as a plain int, already in managed form, so it goes straight to the
		/// virtual setter.
		/// </summary>
		static void n_SetCustomInt_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets a managed override of the CustomInt setter see
			// writes that start on the Java side.
			__this.CustomInt = value;
		}
#pragma warning restore 0169

		static Delegate? cb_getCustomStr;
#pragma warning disable 0169
		static Delegate GetGetCustomStrHandler ()
		{
			if (cb_getCustomStr is null)
				cb_getCustomStr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomStr);
			return cb_getCustomStr;
		}

		static IntPtr n_GetCustomStr (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string local reference that becomes the return value. A
			// null CustomStr comes back as a zero handle, which Java reads as null.
			return JNIEnv.NewString (__this.CustomStr);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomStr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomStr_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomStr_Ljava_lang_String_ is null)
				cb_setCustomStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomStr_Ljava_lang_String_);
			return cb_setCustomStr_Ljava_lang_String_;
		}

		/// <summary>
		/// native_str is the Java string argument. Like native__this, it stays owned by the JNI
		/// caller for the length of this call.
		/// </summary>
		static void n_SetCustomStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string. DoNotTransfer leaves the
			// incoming reference for the caller to release. The ! operator only quiets the
			// nullable checker and does not reject a null argument.
			var str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer)!;
			__this.CustomStr = str;
		}
#pragma warning restore 0169

		static Delegate? cb_getElementCount;
#pragma warning disable 0169
		static Delegate GetGetElementCountHandler ()
		{
			if (cb_getElementCount is null)
				cb_getElementCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetElementCount);
			return cb_getElementCount;
		}

		/// <summary>
		/// Returns the element count from the virtual property, so a managed subclass can answer
		/// for this Java call.
		/// </summary>
		static int n_GetElementCount (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ElementCount;
		}
#pragma warning restore 0169

		static Delegate? cb_getGroupAtUserList;
#pragma warning disable 0169
		static Delegate GetGetGroupAtUserListHandler ()
		{
			if (cb_getGroupAtUserList is null)
				cb_getGroupAtUserList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupAtUserList);
			return cb_getGroupAtUserList;
		}

		static IntPtr n_GetGroupAtUserList (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.ToLocalJniHandle turns the managed list into a Java list reference
			// for the return value, following the same ownership rule as ToLocalJniHandle above.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GroupAtUserList);
		}
#pragma warning restore 0169

		static Delegate? cb_isPeerReaded;
#pragma warning disable 0169
		static Delegate GetIsPeerReadedHandler ()
		{
			if (cb_isPeerReaded is null)
				cb_isPeerReaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPeerReaded);
			return cb_isPeerReaded;
		}

		/// <summary>
		/// _PP_Z returns a JNI boolean, which the marshaller maps to and from a C# bool.
		/// </summary>
		static bool n_IsPeerReaded (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPeerReaded;
		}
#pragma warning restore 0169

		static Delegate? cb_isRead;
#pragma warning disable 0169
		static Delegate GetIsReadHandler ()
		{
			if (cb_isRead is null)
				cb_isRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRead);
			return cb_isRead;
		}

		static bool n_IsRead (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRead;
		}
#pragma warning restore 0169

		static Delegate? cb_isSelf;
#pragma warning disable 0169
		static Delegate GetIsSelfHandler ()
		{
			if (cb_isSelf is null)
				cb_isSelf = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelf);
			return cb_isSelf;
		}

		static bool n_IsSelf (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelf;
		}
#pragma warning restore 0169

		static Delegate? cb_getMessageLocator;
#pragma warning disable 0169
		static Delegate GetGetMessageLocatorHandler ()
		{
			if (cb_getMessageLocator is null)
				cb_getMessageLocator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageLocator);
			return cb_getMessageLocator;
		}

		/// <summary>
		/// The message locator result is a Java object, so it goes back as a new local reference
		/// made by ToLocalJniHandle in the next step.
		/// </summary>
		static IntPtr n_GetMessageLocator (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageLocator);
		}
#pragma warning restore 0169

		static Delegate? cb_getMsgId;
#pragma warning disable 0169
		static Delegate GetGetMsgIdHandler ()
		{
			if (cb_getMsgId is null)
				cb_getMsgId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsgId);
			return cb_getMsgId;
		}

		static IntPtr n_GetMsgId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MsgId);
		}
#pragma warning restore 0169

		static Delegate? cb_getMsgUniqueId;
#pragma warning disable 0169
		static Delegate GetGetMsgUniqueIdHandler ()
		{
			if (cb_getMsgUniqueId is null)
				cb_getMsgUniqueId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMsgUniqueId);
			return cb_getMsgUniqueId;
		}

		/// <summary>
		/// The J in _PP_J is a 64-bit long. The unique id is returned by value, like the int
		/// getters.
		/// </summary>
		static long n_GetMsgUniqueId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MsgUniqueId;
		}
#pragma warning restore 0169

		static Delegate? cb_getOfflinePushSettings;
#pragma warning disable 0169
		static Delegate GetGetOfflinePushSettingsHandler ()
		{
			if (cb_getOfflinePushSettings is null)
				cb_getOfflinePushSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOfflinePushSettings);
			return cb_getOfflinePushSettings;
		}

		static IntPtr n_GetOfflinePushSettings (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OfflinePushSettings);
		}
#pragma warning restore 0169

		static Delegate? cb_setOfflinePushSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_;
#pragma warning disable 0169
		static Delegate GetSetOfflinePushSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_Handler ()
		{
			if (cb_setOfflinePushSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_ is null)
				cb_setOfflinePushSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOfflinePushSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_);
			return cb_setOfflinePushSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_;
		}

		/// <summary>
		/// native_settings is the Java settings object passed to setOfflinePushSettings. It may be
		/// zero when Java passes null.
		/// </summary>
		static void n_SetOfflinePushSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed peer for the settings object, or wraps it.
			// The variable has no ! operator, so a null from Java flows on to the setter as null.
			var settings = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.OfflinePushSettings = settings;
		}
#pragma warning restore 0169


		static Delegate? cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority is null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPriority);
			return cb_getPriority;
		}

		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}
#pragma warning restore 0169

		static Delegate? cb_setPriority_Lcom_tencent_imsdk_TIMMessagePriority_;
#pragma warning disable 0169
		static Delegate GetSetPriority_Lcom_tencent_imsdk_TIMMessagePriority_Handler ()
		{
			if (cb_setPriority_Lcom_tencent_imsdk_TIMMessagePriority_ is null)
				cb_setPriority_Lcom_tencent_imsdk_TIMMessagePriority_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPriority_Lcom_tencent_imsdk_TIMMessagePriority_);
			return cb_setPriority_Lcom_tencent_imsdk_TIMMessagePriority_;
		}

		static void n_SetPriority_Lcom_tencent_imsdk_TIMMessagePriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ! operator here only silences the nullable checker. A zero handle still reaches
			// the Priority setter as null.
			var priority = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessagePriority> (native_priority, JniHandleOwnership.DoNotTransfer)!;
			__this.Priority = priority;
		}
#pragma warning restore 0169

		static Delegate? cb_getRand;
#pragma warning disable 0169
		static Delegate GetGetRandHandler ()
		{
			if (cb_getRand is null)
				cb_getRand = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRand);
			return cb_getRand;
		}

		/// <summary>
		/// The random value is a long returned by value through the virtual Rand property.
		/// </summary>
		static long n_GetRand (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rand;
		}
#pragma warning restore 0169


		static Delegate? cb_getRecvFlag;
#pragma warning disable 0169
		/// <summary>
		/// The handler and callback for the RecvFlag getter carry Obsolete like the property they
		/// serve, so using them together raises no mismatched warnings.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetRecvFlagHandler ()
		{
			if (cb_getRecvFlag is null)
				cb_getRecvFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecvFlag);
			return cb_getRecvFlag;
		}

		[global::System.Obsolete]
		static IntPtr n_GetRecvFlag (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The obsolete RecvFlag value is turned into a new local reference for Java, in the
			// same way as the other object getters.
			return JNIEnv.ToLocalJniHandle (__this.RecvFlag);
		}
#pragma warning restore 0169

		static Delegate? cb_getSender;
#pragma warning disable 0169
		static Delegate GetGetSenderHandler ()
		{
			if (cb_getSender is null)
				cb_getSender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSender);
			return cb_getSender;
		}

		/// <summary>
		/// A null Sender becomes a zero handle from NewString, so Java sees null.
		/// </summary>
		static IntPtr n_GetSender (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sender);
		}
#pragma warning restore 0169

		static Delegate? cb_getSenderFaceUrl;
#pragma warning disable 0169
		static Delegate GetGetSenderFaceUrlHandler ()
		{
			if (cb_getSenderFaceUrl is null)
				cb_getSenderFaceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSenderFaceUrl);
			return cb_getSenderFaceUrl;
		}

		static IntPtr n_GetSenderFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SenderFaceUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_getSenderGroupMemberProfile;
#pragma warning disable 0169
		static Delegate GetGetSenderGroupMemberProfileHandler ()
		{
			if (cb_getSenderGroupMemberProfile is null)
				cb_getSenderGroupMemberProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSenderGroupMemberProfile);
			return cb_getSenderGroupMemberProfile;
		}

		static IntPtr n_GetSenderGroupMemberProfile (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SenderGroupMemberProfile);
		}
#pragma warning restore 0169

		static Delegate? cb_getSenderNickname;
#pragma warning disable 0169
		static Delegate GetGetSenderNicknameHandler ()
		{
			if (cb_getSenderNickname is null)
				cb_getSenderNickname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSenderNickname);
			return cb_getSenderNickname;
		}

		static IntPtr n_GetSenderNickname (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SenderNickname);
		}
#pragma warning restore 0169

		static Delegate? cb_getSeq;
#pragma warning disable 0169
		static Delegate GetGetSeqHandler ()
		{
			if (cb_getSeq is null)
				cb_getSeq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSeq);
			return cb_getSeq;
		}

		/// <summary>
		/// Sequence numbers cross as long values, with no references involved.
		/// </summary>
		static long n_GetSeq (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Seq;
		}
#pragma warning restore 0169

		static Delegate? cb_addElement_Lcom_tencent_imsdk_TIMElem_;
#pragma warning disable 0169
		static Delegate GetAddElement_Lcom_tencent_imsdk_TIMElem_Handler ()
		{
			if (cb_addElement_Lcom_tencent_imsdk_TIMElem_ is null)
				cb_addElement_Lcom_tencent_imsdk_TIMElem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddElement_Lcom_tencent_imsdk_TIMElem_);
			return cb_addElement_Lcom_tencent_imsdk_TIMElem_;
		}

		/// <summary>
		/// _PPL_I: one reference argument (the element) and an int result taken from the managed
		/// AddElement.
		/// </summary>
		static int n_AddElement_Lcom_tencent_imsdk_TIMElem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elem)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element is looked up without taking ownership, and the int that AddElement
			// returns goes back to Java unchanged.
			var elem = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMElem> (native_elem, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddElement (elem);
		}
#pragma warning restore 0169

		static Delegate? cb_checkEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_;
#pragma warning disable 0169
		static Delegate GetCheckEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_Handler ()
		{
			if (cb_checkEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ is null)
				cb_checkEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CheckEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_);
			return cb_checkEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_;
		}

		/// <summary>
		/// _PPL_Z pattern: one reference argument (the locator) and a boolean result.
		/// </summary>
		static bool n_CheckEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locator)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The locator is wrapped as the Ext.Message locator type before being compared by the
			// virtual CheckEquals.
			var locator = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (native_locator, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckEquals (locator);
		}
#pragma warning restore 0169

		static Delegate? cb_convertToImportedMsg;
#pragma warning disable 0169
		static Delegate GetConvertToImportedMsgHandler ()
		{
			if (cb_convertToImportedMsg is null)
				cb_convertToImportedMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ConvertToImportedMsg);
			return cb_convertToImportedMsg;
		}

		/// <summary>
		/// No arguments besides env and this. The boolean from the managed ConvertToImportedMsg is
		/// returned directly.
		/// </summary>
		static bool n_ConvertToImportedMsg (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConvertToImportedMsg ();
		}
#pragma warning restore 0169

		static Delegate? cb_copyFrom_Lcom_tencent_imsdk_TIMMessage_;
#pragma warning disable 0169
		static Delegate GetCopyFrom_Lcom_tencent_imsdk_TIMMessage_Handler ()
		{
			if (cb_copyFrom_Lcom_tencent_imsdk_TIMMessage_ is null)
				cb_copyFrom_Lcom_tencent_imsdk_TIMMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CopyFrom_Lcom_tencent_imsdk_TIMMessage_);
			return cb_copyFrom_Lcom_tencent_imsdk_TIMMessage_;
		}

		static bool n_CopyFrom_Lcom_tencent_imsdk_TIMMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_srcMsg)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// srcMsg is another message object. GetObject gives back its existing managed peer
			// when it has one, so CopyFrom may receive a subclass instance.
			var srcMsg = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (native_srcMsg, JniHandleOwnership.DoNotTransfer)!;
			return __this.CopyFrom (srcMsg);
		}
#pragma warning restore 0169

		static Delegate? cb_getElement_I;
#pragma warning disable 0169
		static Delegate GetGetElement_IHandler ()
		{
			if (cb_getElement_I is null)
				cb_getElement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetElement_I);
			return cb_getElement_I;
		}

		static IntPtr n_GetElement_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element from the virtual GetElement comes back as a new local reference, or zero
			// when the result is null.
			return JNIEnv.ToLocalJniHandle (__this.GetElement (i));
		}
#pragma warning restore 0169

		static Delegate? cb_getSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_ is null)
				cb_getSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		static void n_GetSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callBack)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback argument is obtained as the ITIMValueCallBack interface type, so the
			// managed method receives an object exposing that interface over the Java reference.
			var callBack = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSenderProfile (callBack);
		}
#pragma warning restore 0169

		static Delegate? cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove is null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Remove);
			return cb_remove;
		}

		static bool n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Remove takes no arguments, and its boolean result is returned to Java as is.
			return __this.Remove ();
		}
#pragma warning restore 0169

		static Delegate? cb_setGroupAtUserList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetGroupAtUserList_Ljava_util_List_Handler ()
		{
			if (cb_setGroupAtUserList_Ljava_util_List_ is null)
				cb_setGroupAtUserList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetGroupAtUserList_Ljava_util_List_);
			return cb_setGroupAtUserList_Ljava_util_List_;
		}

		static bool n_SetGroupAtUserList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userList)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming Java list with DoNotTransfer, so the caller keeps
			// ownership of the list reference.
			var userList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_userList, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetGroupAtUserList (userList);
		}
#pragma warning restore 0169

		static Delegate? cb_setSender_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSender_Ljava_lang_String_Handler ()
		{
			if (cb_setSender_Ljava_lang_String_ is null)
				cb_setSender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetSender_Ljava_lang_String_);
			return cb_setSender_Ljava_lang_String_;
		}

		static bool n_SetSender_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sender)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sender id is copied into a managed string before the virtual SetSender runs.
			var sender = JNIEnv.GetString (native_sender, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetSender (sender);
		}
#pragma warning restore 0169

		static Delegate? cb_setTimestamp_J;
#pragma warning disable 0169
		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J is null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		/// <summary>
		/// _PPJ_Z: a long timestamp in, a boolean out.
		/// </summary>
		static bool n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetTimestamp (timestamp);
		}
#pragma warning restore 0169

		static Delegate? cb_status;
#pragma warning disable 0169
		static Delegate GetStatusHandler ()
		{
			if (cb_status is null)
				cb_status = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Status);
			return cb_status;
		}

		/// <summary>
		/// Status returns an object, so its result is turned into a local reference just like the
		/// getters above.
		/// </summary>
		static IntPtr n_Status (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status ());
		}
#pragma warning restore 0169

		static Delegate? cb_timestamp;
#pragma warning disable 0169
		static Delegate GetTimestampHandler ()
		{
			if (cb_timestamp is null)
				cb_timestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Timestamp);
			return cb_timestamp;
		}

		/// <summary>
		/// Timestamp is a method here rather than a property, and its long result is returned by
		/// value.
		/// </summary>
		static long n_Timestamp (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMMessage? __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timestamp ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI handle of the Java class resolved by _members. The new modifier hides the
		/// class_ref inherited from Java.Lang.Object, so code inside this type gets this class
		/// rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Returning this type's own member table makes the inherited Java.Lang.Object machinery
		/// look up methods and the class on this Java type rather than on java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// declared for. The base object uses them to tell an exact instance apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// One static table per type, keyed by the JNI class name and the managed type. It resolves
		/// the Java class and caches method IDs looked up by the __id strings used below, so each
		/// lookup happens once per member.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/TIMMessage", typeof (TIMMessage));

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. transfer
		/// says whether the new wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected TIMMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		///  * 新建消息对象 *  * @return TIMMessage 返回消息对象
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TIMMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs first with a zero handle. If the handle is no longer zero,
			// a peer is already attached and creating another Java object would orphan it, so the
			// constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(TIMMessage) lets a managed subclass get an
			// instance of its own Java type, whose overridden methods route back into managed
			// code.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to this object,
			// which registers it before the Java constructor runs. FinishCreateInstance needs this
			// to be a live peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor "()V" on the object that was allocated and
			// registered in the two steps above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		///  * 获取消息对应的会话对象 *  * @return TIMConversation 返回消息对应的会话对象
		/// </java-name>
		public virtual unsafe global::Com.Tencent.Imsdk.TIMConversation? Conversation {
			// The Register attribute ties the getter to its Java name, its JNI signature and the
			// name of the handler method the runtime uses for Java-to-managed calls.
			[global::Android.Runtime.Register ("getConversation", "()Lcom/tencent/imsdk/TIMConversation;", "GetGetConversationHandler")] get
			{
				// Every __id is the Java method name, a dot, then its JNI signature. For example
				// "getCustomInt.()I" means no parameters and an int return. A mismatch with the
				// Java method makes the lookup fail when first called.
				const string __id = "getConversation.()Lcom/tencent/imsdk/TIMConversation;";
				// JniPeerMembers picks a plain virtual call when the object's managed type is
				// exactly the declared type, and a nonvirtual call on this Java class otherwise.
				// So base.Conversation from a managed override reaches the Java body instead of
				// looping back through n_GetConversation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the local reference
				// returned by the call. A zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 获取消息整型自定义数据 *  * @see TIMMessage#setCustomInt(int customInt)
		/// </java-name>
		public virtual unsafe int CustomInt {
			// The getter uses InvokeVirtualInt32Method because the signature's return letter is I.
			[global::Android.Runtime.Register ("getCustomInt", "()I", "GetGetCustomIntHandler")] get
			{
				const string __id = "getCustomInt.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCustomInt", "(I)V", "GetSetCustomInt_IHandler")] set
			{
				const string __id = "setCustomInt.(I)V";
				// The one argument slot is allocated on the stack, so nothing has to be freed
				// after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue holds the int directly. Primitive arguments need no reference
				// handling or KeepAlive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <java-name>
		///  * 获取消息字符串自定义数据 *  * @see TIMMessage#setCustomStr(String customStr)
		/// </java-name>
		public virtual unsafe string? CustomStr {
			// String results come back as a Java string reference, which GetString copies into a
			// managed string and then releases because of TransferLocalRef.
			[global::Android.Runtime.Register ("getCustomStr", "()Ljava/lang/String;", "GetGetCustomStrHandler")] get
			{
				const string __id = "getCustomStr.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCustomStr", "(Ljava/lang/String;)V", "GetSetCustomStr_Ljava_lang_String_Handler")] set
			{
				const string __id = "setCustomStr.(Ljava/lang/String;)V";
				// The managed value is turned into a new Java string local reference, or zero when
				// value is null.
				var native_str = JNIEnv.NewString (value);
				// The try and finally make sure the local string reference is deleted even if the
				// Java call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_str);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the reference right away keeps local references from piling up when
					// the setter is called in a loop on a thread that stays inside one JNI frame.
					JNIEnv.DeleteLocalRef (native_str);
				}
			}
		}

		/// <java-name>
		///  * 获取element个数 *  * @return 返回通过addElement增加的element个数
		/// </java-name>
		public virtual unsafe int ElementCount {
			// A read-only count returned by value. The Java documentation ties it to the elements
			// added through AddElement.
			[global::Android.Runtime.Register ("getElementCount", "()I", "GetGetElementCountHandler")] get
			{
				const string __id = "getElementCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <java-name>
		///  * 获取消息@群用户列表 *
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<string> GroupAtUserList {
			[global::Android.Runtime.Register ("getGroupAtUserList", "()Ljava/util/List;", "GetGetGroupAtUserListHandler")] get
			{
				const string __id = "getGroupAtUserList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java list is wrapped by JavaList<string>.FromJniHandle, which takes
				// over the local reference. The result is exposed as IList<string>.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 判断消息是否已被对方读取 *  * @return true:已被对方获取，false:未被对方获取
		/// </java-name>
		public virtual unsafe bool IsPeerReaded {
			// Each boolean getter is a single InvokeVirtualBooleanMethod call with no arguments
			// and nothing to release.
			[global::Android.Runtime.Register ("isPeerReaded", "()Z", "GetIsPeerReadedHandler")] get
			{
				const string __id = "isPeerReaded.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <java-name>
		///  * 判断消息是否已读？ *  * @note 只有通过setReadMsg打上已读标记的消息才会返回为已读
		/// </java-name>
		public virtual unsafe bool IsRead {
			// Same pattern as IsPeerReaded, for the isRead method with signature ()Z.
			[global::Android.Runtime.Register ("isRead", "()Z", "GetIsReadHandler")] get
			{
				const string __id = "isRead.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <java-name>
		///  * 判断发送者是否为自己 *  * @return true:发送方为自己 false:接收方
		/// </java-name>
		public virtual unsafe bool IsSelf {
			// Same pattern again, for isSelf.
			[global::Android.Runtime.Register ("isSelf", "()Z", "GetIsSelfHandler")] get
			{
				const string __id = "isSelf.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <java-name>
		///  * 获取消息的定位符 *
		/// </java-name>
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator? MessageLocator {
			[global::Android.Runtime.Register ("getMessageLocator", "()Lcom/tencent/imsdk/ext/message/TIMMessageLocator;", "GetGetMessageLocatorHandler")] get
			{
				const string __id = "getMessageLocator.()Lcom/tencent/imsdk/ext/message/TIMMessageLocator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The locator result is wrapped with TransferLocalRef and may be null when Java
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 获取消息ID *  * 消息ID。消息 ID 是一条消息在会话内的唯一标识，用户可以用它把某一条消息从数据库（可以通过调用消息对象的 [remove()] 方法实现）或数据缓存(可以通过调用 {@linkplain TIMConversation#deleteLocalMessage(TIMMessage) 会话对象的 deleteLocalMessage} 实现)中删除 *
		/// </java-name>
		public virtual unsafe string? MsgId {
			[global::Android.Runtime.Register ("getMsgId", "()Ljava/lang/String;", "GetGetMsgIdHandler")] get
			{
				const string __id = "getMsgId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The message id string is copied into managed memory and its Java reference
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 获取消息唯一标识 *
		/// </java-name>
		public virtual unsafe long MsgUniqueId {
			// A long result through InvokeVirtualInt64Method, matching the J return letter.
			[global::Android.Runtime.Register ("getMsgUniqueId", "()J", "GetGetMsgUniqueIdHandler")] get
			{
				const string __id = "getMsgUniqueId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <java-name>
		///  * 获取离线推送开关 *
		/// </java-name>
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings? OfflinePushSettings {
			[global::Android.Runtime.Register ("getOfflinePushSettings", "()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;", "GetGetOfflinePushSettingsHandler")] get
			{
				const string __id = "getOfflinePushSettings.()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The settings object is wrapped from the returned reference, reusing an existing
				// managed peer when there is one.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOfflinePushSettings", "(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;)V", "GetSetOfflinePushSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_Handler")] set
			{
				const string __id = "setOfflinePushSettings.(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which the Java method receives as
					// null. Otherwise the wrapper's own handle is passed, and no new reference is
					// created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps value reachable until the Java call has returned, so its
					// handle cannot be released by the garbage collector partway through.
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		///  * 获取消息优先级 *
		/// </java-name>
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessagePriority? Priority {
			[global::Android.Runtime.Register ("getPriority", "()Lcom/tencent/imsdk/TIMMessagePriority;", "GetGetPriorityHandler")] get
			{
				const string __id = "getPriority.()Lcom/tencent/imsdk/TIMMessagePriority;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same wrapping as the other object getters, for the priority type.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessagePriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPriority", "(Lcom/tencent/imsdk/TIMMessagePriority;)V", "GetSetPriority_Lcom_tencent_imsdk_TIMMessagePriority_Handler")] set
			{
				const string __id = "setPriority.(Lcom/tencent/imsdk/TIMMessagePriority;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero rule as the push-settings setter. The wrapper keeps
					// ownership of its handle, so nothing is deleted afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the priority wrapper alive across the call for the same reason as the
					// settings setter.
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		///  * 获取消息随机数 * * @return 返回消息通信双方共同识别的物理标记符，消息发送后可以获取到此字段，如果消息发送失败，此字符串不能保证唯一性
		/// </java-name>
		public virtual unsafe long Rand {
			[global::Android.Runtime.Register ("getRand", "()J", "GetGetRandHandler")] get
			{
				const string __id = "getRand.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				// The rand value is returned exactly as Java's getRand gives it.
				return __rm;
			}
		}

		/// <java-name>
		///  * 收取群消息方式属性 *  * @return {@link TIMGroupReceiveMessageOpt}
		/// <para> * @deprecated getRecvFlag {@see com/tencent/imsdk/TIMGroupReceiveMessageOpt} (deprecated) </para>
		/// </java-name>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt? RecvFlag {
			[global::Android.Runtime.Register ("getRecvFlag", "()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", "GetGetRecvFlagHandler")] get
			{
				const string __id = "getRecvFlag.()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the obsolete receive-option value, wrapped like the other object getters.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 获取发送者 userID *  * @return 返回发送消息的用户标识
		/// </java-name>
		public virtual unsafe string? Sender {
			[global::Android.Runtime.Register ("getSender", "()Ljava/lang/String;", "GetGetSenderHandler")] get
			{
				const string __id = "getSender.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the sender id string. A zero handle from Java yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 获取发送者头像地址
		/// </java-name>
		public virtual unsafe string? SenderFaceUrl {
			[global::Android.Runtime.Register ("getSenderFaceUrl", "()Ljava/lang/String;", "GetGetSenderFaceUrlHandler")] get
			{
				const string __id = "getSenderFaceUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same string copy pattern, for the face URL getter.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 获取发送者的群信息 *  *
		/// </java-name>
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupMemberInfo? SenderGroupMemberProfile {
			[global::Android.Runtime.Register ("getSenderGroupMemberProfile", "()Lcom/tencent/imsdk/TIMGroupMemberInfo;", "GetGetSenderGroupMemberProfileHandler")] get
			{
				const string __id = "getSenderGroupMemberProfile.()Lcom/tencent/imsdk/TIMGroupMemberInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned group member info object, or yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupMemberInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 获取发送者昵称 *  * @return 返回发送者昵称
		/// </java-name>
		public virtual unsafe string? SenderNickname {
			[global::Android.Runtime.Register ("getSenderNickname", "()Ljava/lang/String;", "GetGetSenderNicknameHandler")] get
			{
				const string __id = "getSenderNickname.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same string copy pattern, for the sender nickname.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  * 获取消息序列号，用于标记消息唯一性 *
		/// </java-name>
		public virtual unsafe long Seq {
			[global::Android.Runtime.Register ("getSeq", "()J", "GetGetSeqHandler")] get
			{
				const string __id = "getSeq.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				// The sequence number is read as a long through the virtual dispatch rules
				// described for the Conversation getter.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='addElement' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMElem']]"
		[global::Android.Runtime.Register ("addElement", "(Lcom/tencent/imsdk/TIMElem;)I", "GetAddElement_Lcom_tencent_imsdk_TIMElem_Handler")]
		public virtual unsafe int AddElement (global::Com.Tencent.Imsdk.TIMElem? elem)
		{
			// Signature (Lcom/…/TIMElem;)I: one object argument and an int result.
			const string __id = "addElement.(Lcom/tencent/imsdk/TIMElem;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null elem goes to Java as a zero handle. Whether Java accepts that depends on
				// the Java method.
				__args [0] = new JniArgumentValue ((elem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) elem).Handle);
				// Returns whatever int the Java addElement returns, with no check or change on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps elem's wrapper alive until the call completes, because only its raw handle
				// went into the argument slot.
				GC.KeepAlive (elem);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='checkEquals' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.ext.message.TIMMessageLocator']]"
		[global::Android.Runtime.Register ("checkEquals", "(Lcom/tencent/imsdk/ext/message/TIMMessageLocator;)Z", "GetCheckEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_Handler")]
		public virtual unsafe bool CheckEquals (global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator? locator)
		{
			const string __id = "checkEquals.(Lcom/tencent/imsdk/ext/message/TIMMessageLocator;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The locator is passed by its existing handle, or as zero when null, just like
				// the AddElement argument.
				__args [0] = new JniArgumentValue ((locator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locator).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive guards the locator handle for the length of the call.
				GC.KeepAlive (locator);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='convertToImportedMsg' and count(parameter)=0]"
		[global::Android.Runtime.Register ("convertToImportedMsg", "()Z", "GetConvertToImportedMsgHandler")]
		public virtual unsafe bool ConvertToImportedMsg ()
		{
			const string __id = "convertToImportedMsg.()Z";
			// A no-argument boolean call. The result is passed through as is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='copyFrom' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMMessage']]"
		[global::Android.Runtime.Register ("copyFrom", "(Lcom/tencent/imsdk/TIMMessage;)Z", "GetCopyFrom_Lcom_tencent_imsdk_TIMMessage_Handler")]
		public virtual unsafe bool CopyFrom (TIMMessage? srcMsg)
		{
			const string __id = "copyFrom.(Lcom/tencent/imsdk/TIMMessage;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// srcMsg may be any TIMMessage wrapper, including this one. Only its handle is
				// passed, and Java does the copying.
				__args [0] = new JniArgumentValue ((srcMsg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) srcMsg).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the source message wrapper from being collected while Java reads from it.
				GC.KeepAlive (srcMsg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='getElement' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getElement", "(I)Lcom/tencent/imsdk/TIMElem;", "GetGetElement_IHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMElem GetElement (int i)
		{
			const string __id = "getElement.(I)Lcom/tencent/imsdk/TIMElem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index goes to Java as a plain int. Any range check happens in the Java method.
			__args [0] = new JniArgumentValue (i);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The ! operator only quiets the nullable checker. If Java returns null, GetObject
			// gives null and the method returns it despite the non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='getSenderProfile' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[global::Android.Runtime.Register ("getSenderProfile", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetSenderProfile (global::Com.Tencent.Imsdk.ITIMValueCallBack? callBack)
		{
			const string __id = "getSenderProfile.(Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback is passed as the handle of its Java-side object. Results are
				// delivered later through that object, not through this method's return value.
				__args [0] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive covers only the span of this call. After that, the Java side needs its
				// own reference to keep the callback alive.
				GC.KeepAlive (callBack);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='remove' and count(parameter)=0]"
		[global::Android.Runtime.Register ("remove", "()Z", "GetRemoveHandler")]
		public virtual unsafe bool Remove ()
		{
			const string __id = "remove.()Z";
			// A no-argument boolean call. The Java documentation for MsgId above ties remove() to
			// deleting the message from the local database.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='setGroupAtUserList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setGroupAtUserList", "(Ljava/util/List;)Z", "GetSetGroupAtUserList_Ljava_util_List_Handler")]
		public virtual unsafe bool SetGroupAtUserList (global::System.Collections.Generic.IList<string>? userList)
		{
			const string __id = "setGroupAtUserList.(Ljava/util/List;)Z";
			// ToLocalJniHandle gives a Java list reference for userList, or zero when userList is
			// null. That reference is owned here and must be deleted.
			var native_userList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (userList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userList);
				// The boolean result of the Java setGroupAtUserList is returned without change.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the list reference made at the start of the method, whether the call
				// succeeded or threw.
				JNIEnv.DeleteLocalRef (native_userList);
				// Keeps the managed list reachable until the call is done, in case its contents
				// are backed by a Java object.
				GC.KeepAlive (userList);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='setSender' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSender", "(Ljava/lang/String;)Z", "GetSetSender_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSender (string? sender)
		{
			const string __id = "setSender.(Ljava/lang/String;)Z";
			// A null sender becomes a zero handle. A non-null one becomes a new local string
			// reference, which is released in the finally block.
			var native_sender = JNIEnv.NewString (sender);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sender);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the string reference even when the Java call throws, matching the
				// CustomStr setter.
				JNIEnv.DeleteLocalRef (native_sender);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='setTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setTimestamp", "(J)Z", "GetSetTimestamp_JHandler")]
		public virtual unsafe bool SetTimestamp (long timestamp)
		{
			const string __id = "setTimestamp.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long timestamp is passed by value. Its units and range are whatever the Java
			// setTimestamp expects.
			__args [0] = new JniArgumentValue (timestamp);
			// Returns the Java method's boolean as is. A false value is not turned into an
			// exception.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='status' and count(parameter)=0]"
		[global::Android.Runtime.Register ("status", "()Lcom/tencent/imsdk/TIMMessageStatus;", "GetStatusHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageStatus? Status ()
		{
			const string __id = "status.()Lcom/tencent/imsdk/TIMMessageStatus;";
			// Status is exposed as a method, matching the Java name status. Its object result is
			// wrapped with TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessage']/method[@name='timestamp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("timestamp", "()J", "GetTimestampHandler")]
		public virtual unsafe long Timestamp ()
		{
			const string __id = "timestamp.()J";
			// Returns the long from Java's timestamp(). SetTimestamp above writes it through a
			// separate Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}
	}
}
