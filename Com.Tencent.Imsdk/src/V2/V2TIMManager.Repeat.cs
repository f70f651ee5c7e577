using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMManager", DoNotGenerateAcw=true)]
	public abstract partial class V2TIMManager : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getLoginStatus' and count(parameter)=0]"
		[Register ("getLoginStatus", "()I", "GetGetLoginStatusHandler")]
		public abstract int LoginStatus { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getLoginUser' and count(parameter)=0]"
		[Register ("getLoginUser", "()Ljava/lang/String;", "GetGetLoginUserHandler")]
		public abstract string? LoginUser { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='initSDK' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMSDKConfig'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMSDKListener']]"
		[Register ("initSDK", "(Landroid/content/Context;ILcom/tencent/imsdk/v2/V2TIMSDKConfig;Lcom/tencent/imsdk/v2/V2TIMSDKListener;)Z", "GetInitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_Handler")]
		public abstract bool InitSDK (global::Android.Content.Context? p0, int p1, global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig? p2, global::Com.Tencent.Imsdk.V2.V2TIMSDKListener? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='unInitSDK' and count(parameter)=0]"
		[Register ("unInitSDK", "()V", "GetUnInitSDKHandler")]
		public abstract void UnInitSDK ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='createGroup' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("createGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void CreateGroup (string? p0, string? p1, string? p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='dismissGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("dismissGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void DismissGroup (string? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='joinGroup' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("joinGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void JoinGroup (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void Login (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='logout' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("logout", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetLogout_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void Logout (global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='quitGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("quitGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void QuitGroup (string? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='removeSimpleMsgListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSimpleMsgListener']]"
		[Register ("removeSimpleMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", "GetRemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler")]
		public abstract void RemoveSimpleMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='sendC2CCustomMessage' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("sendC2CCustomMessage", "([BLjava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string? SendC2CCustomMessage (byte[]? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='sendC2CTextMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("sendC2CTextMessage", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string? SendC2CTextMessage (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='sendGroupCustomMessage' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("sendGroupCustomMessage", "([BLjava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string? SendGroupCustomMessage (byte[]? p0, string? p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='sendGroupTextMessage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("sendGroupTextMessage", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string? SendGroupTextMessage (string? p0, string? p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='addSimpleMsgListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSimpleMsgListener']]"
		[Register ("addSimpleMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", "GetAddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler")]
		public abstract void AddSimpleMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getUsersInfo' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;java.util.List&lt;com.tencent.imsdk.v2.V2TIMUserFullInfo&gt;&gt;']]"
		[Register ("getUsersInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetUsersInfo (global::System.Collections.Generic.IList<string?>? p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='setGroupListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMGroupListener']]"
		[Register ("setGroupListener", "(Lcom/tencent/imsdk/v2/V2TIMGroupListener;)V", "GetSetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_Handler")]
		public abstract void SetGroupListener (global::Com.Tencent.Imsdk.V2.V2TIMGroupListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='setSelfInfo' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMUserFullInfo'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setSelfInfo", "(Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetSelfInfo (global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);
	}

}
