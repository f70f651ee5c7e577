using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']"
	[global::Android.Runtime.Register("com/tencent/imsdk/BaseConstants", DoNotGenerateAcw=true)]
	public partial class BaseConstants : global::Java.Lang.Object {
		/// <summary>
		/// The handle to the Java class object comes from the shared member table, so the class is
		/// looked up only once.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// The handle is not owned by the caller and must not be deleted.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes every instance share the same cached JNI member
		/// lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer tells it
		/// whether to take over, copy or leave the reference, so passing the wrong value either
		/// leaks or double-frees the JNI reference.
		/// </summary>
		protected BaseConstants (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every JNI field, method and constructor lookup in this class goes through this one
		/// member table, keyed by the Java class name. The name must match the Java class exactly,
		/// or every member access fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/BaseConstants", typeof (BaseConstants));

		/// <summary>
		/// The binding runtime compares against this class handle to decide whether a call comes
		/// from a managed subclass. It must be this class's own handle, not a subclass's.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Together with ThresholdClass, this marks the boundary between generated binding code and
		/// managed subclasses when overridden Java methods are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='APPID']"
		[Register ("APPID")]
		public const int Appid = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='BUGLY_APP_ID']"
		[Register ("BUGLY_APP_ID")]
		public const string BuglyAppId = (string) "YOUR_BUGLY_APP_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='DEFAULT_MSG_TIMEOUT']"
		[Register ("DEFAULT_MSG_TIMEOUT")]
		public const long DefaultMsgTimeout = (long) 30000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='DEVICE_ID']"
		[Register ("DEVICE_ID")]
		public const string DeviceId = (string) "DeviceID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='DEVICE_INFO']"
		[Register ("DEVICE_INFO")]
		public const string DeviceInfo = (string) "DeviceInfo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_AUTOLOGIN_NEED_USERSIG']"
		[Register ("ERR_AUTOLOGIN_NEED_USERSIG")]
		public const int ErrAutologinNeedUsersig = (int) 6226;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_BIND_FAIL_GUID_NULL']"
		[Register ("ERR_BIND_FAIL_GUID_NULL")]
		public const int ErrBindFailGuidNull = (int) 6104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_BIND_FAIL_ISBINDING']"
		[Register ("ERR_BIND_FAIL_ISBINDING")]
		public const int ErrBindFailIsbinding = (int) 6107;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_BIND_FAIL_NO_SSOTICKET']"
		[Register ("ERR_BIND_FAIL_NO_SSOTICKET")]
		public const int ErrBindFailNoSsoticket = (int) 6101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_BIND_FAIL_REG_TIMEOUT']"
		[Register ("ERR_BIND_FAIL_REG_TIMEOUT")]
		public const int ErrBindFailRegTimeout = (int) 6106;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_BIND_FAIL_REPEATD_BIND']"
		[Register ("ERR_BIND_FAIL_REPEATD_BIND")]
		public const int ErrBindFailRepeatdBind = (int) 6102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_BIND_FAIL_TINYID_NULL']"
		[Register ("ERR_BIND_FAIL_TINYID_NULL")]
		public const int ErrBindFailTinyidNull = (int) 6103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_BIND_FAIL_UNKNOWN']"
		[Register ("ERR_BIND_FAIL_UNKNOWN")]
		public const int ErrBindFailUnknown = (int) 6100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_BIND_FAIL_UNPACK_REGPACK_FAILED']"
		[Register ("ERR_BIND_FAIL_UNPACK_REGPACK_FAILED")]
		public const int ErrBindFailUnpackRegpackFailed = (int) 6105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_DATABASE_OPERATE_FAILED']"
		[Register ("ERR_DATABASE_OPERATE_FAILED")]
		public const int ErrDatabaseOperateFailed = (int) 6019;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_EXPIRED_SESSION_NODE']"
		[Register ("ERR_EXPIRED_SESSION_NODE")]
		public const int ErrExpiredSessionNode = (int) 6020;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_FILE_TRANS_AUTH_FAILED']"
		[Register ("ERR_FILE_TRANS_AUTH_FAILED")]
		public const int ErrFileTransAuthFailed = (int) 6006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_FILE_TRANS_DOWNLOAD_FAILED']"
		[Register ("ERR_FILE_TRANS_DOWNLOAD_FAILED")]
		public const int ErrFileTransDownloadFailed = (int) 6009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_FILE_TRANS_NO_SERVER']"
		[Register ("ERR_FILE_TRANS_NO_SERVER")]
		public const int ErrFileTransNoServer = (int) 6007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_FILE_TRANS_UPLOAD_FAILED']"
		[Register ("ERR_FILE_TRANS_UPLOAD_FAILED")]
		public const int ErrFileTransUploadFailed = (int) 6008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_FRIENDSHIP_PROXY_LOCAL_CHECK_ERR']"
		[Register ("ERR_FRIENDSHIP_PROXY_LOCAL_CHECK_ERR")]
		public const int ErrFriendshipProxyLocalCheckErr = (int) 6153;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_FRIENDSHIP_PROXY_NOT_SYNCED']"
		[Register ("ERR_FRIENDSHIP_PROXY_NOT_SYNCED")]
		public const int ErrFriendshipProxyNotSynced = (int) 6150;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_FRIENDSHIP_PROXY_SYNCED_FAIL']"
		[Register ("ERR_FRIENDSHIP_PROXY_SYNCED_FAIL")]
		public const int ErrFriendshipProxySyncedFail = (int) 6152;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_FRIENDSHIP_PROXY_SYNCING']"
		[Register ("ERR_FRIENDSHIP_PROXY_SYNCING")]
		public const int ErrFriendshipProxySyncing = (int) 6151;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_GROUP_INVALID_FIELD']"
		[Register ("ERR_GROUP_INVALID_FIELD")]
		public const int ErrGroupInvalidField = (int) 6160;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_GROUP_STORAGE_DISABLED']"
		[Register ("ERR_GROUP_STORAGE_DISABLED")]
		public const int ErrGroupStorageDisabled = (int) 6161;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_HTTP_REQ_FAILED']"
		[Register ("ERR_HTTP_REQ_FAILED")]
		public const int ErrHttpReqFailed = (int) 6010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_IMAGE_UPLOAD_FAILED_NOTIMAGE']"
		[Register ("ERR_IMAGE_UPLOAD_FAILED_NOTIMAGE")]
		public const int ErrImageUploadFailedNotimage = (int) 6031;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_INIT_CORE_FAIL']"
		[Register ("ERR_INIT_CORE_FAIL")]
		public const int ErrInitCoreFail = (int) 6018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_INVALID_CONVERSATION']"
		[Register ("ERR_INVALID_CONVERSATION")]
		public const int ErrInvalidConversation = (int) 6004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_INVALID_JSON']"
		[Register ("ERR_INVALID_JSON")]
		public const int ErrInvalidJson = (int) 6027;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_INVALID_MSG_ELEM']"
		[Register ("ERR_INVALID_MSG_ELEM")]
		public const int ErrInvalidMsgElem = (int) 6016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_INVALID_PARAMETERS']"
		[Register ("ERR_INVALID_PARAMETERS")]
		public const int ErrInvalidParameters = (int) 6017;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_INVALID_SDK_OBJECT']"
		[Register ("ERR_INVALID_SDK_OBJECT")]
		public const int ErrInvalidSdkObject = (int) 6021;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_IN_PROGESS']"
		[Register ("ERR_IN_PROGESS")]
		public const int ErrInProgess = (int) 6015;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_IO_OPERATION_FAILED']"
		[Register ("ERR_IO_OPERATION_FAILED")]
		public const int ErrIoOperationFailed = (int) 6022;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LACK_UGC_EXT']"
		[Register ("ERR_LACK_UGC_EXT")]
		public const int ErrLackUgcExt = (int) 6224;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOADGRPINFO_FAILED']"
		[Register ("ERR_LOADGRPINFO_FAILED")]
		public const int ErrLoadgrpinfoFailed = (int) 6162;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOADMSG_FAILED']"
		[Register ("ERR_LOADMSG_FAILED")]
		public const int ErrLoadmsgFailed = (int) 6005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOGGED_OUT_BEFORE_LOGIN_FINISHED']"
		[Register ("ERR_LOGGED_OUT_BEFORE_LOGIN_FINISHED")]
		public const int ErrLoggedOutBeforeLoginFinished = (int) 6023;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOGIN_AUTH_FAILED']"
		[Register ("ERR_LOGIN_AUTH_FAILED")]
		public const int ErrLoginAuthFailed = (int) 6207;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOGIN_KICKED_OFF_BY_OTHER']"
		[Register ("ERR_LOGIN_KICKED_OFF_BY_OTHER")]
		public const int ErrLoginKickedOffByOther = (int) 6208;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOGIN_OPENMSG_RSP_PARSE_FAILED']"
		[Register ("ERR_LOGIN_OPENMSG_RSP_PARSE_FAILED")]
		public const int ErrLoginOpenmsgRspParseFailed = (int) 6219;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOGIN_OPENMSG_TIMEOUT']"
		[Register ("ERR_LOGIN_OPENMSG_TIMEOUT")]
		public const int ErrLoginOpenmsgTimeout = (int) 6218;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOGIN_SIG_EXPIRE']"
		[Register ("ERR_LOGIN_SIG_EXPIRE")]
		public const int ErrLoginSigExpire = (int) 70101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOGIN_TLS_DECRYPT_FAILED']"
		[Register ("ERR_LOGIN_TLS_DECRYPT_FAILED")]
		public const int ErrLoginTlsDecryptFailed = (int) 6220;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_LOGIN_TLS_RSP_PARSE_FAILED']"
		[Register ("ERR_LOGIN_TLS_RSP_PARSE_FAILED")]
		public const int ErrLoginTlsRspParseFailed = (int) 6217;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_NEVER_CONNECT_AFTER_LAUNCH']"
		[Register ("ERR_NEVER_CONNECT_AFTER_LAUNCH")]
		public const int ErrNeverConnectAfterLaunch = (int) 6209;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_NO_PREVIOUS_LOGIN']"
		[Register ("ERR_NO_PREVIOUS_LOGIN")]
		public const int ErrNoPreviousLogin = (int) 6026;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_NO_SUCC_RESULT']"
		[Register ("ERR_NO_SUCC_RESULT")]
		public const int ErrNoSuccResult = (int) 6003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_OPENBDH_BASE']"
		[Register ("ERR_OPENBDH_BASE")]
		public const int ErrOpenbdhBase = (int) 115000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_OUT_OF_MEMORY']"
		[Register ("ERR_OUT_OF_MEMORY")]
		public const int ErrOutOfMemory = (int) 6028;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_FLOW_SAVE_FILTERED']"
		[Register ("ERR_PACKET_FAIL_FLOW_SAVE_FILTERED")]
		public const int ErrPacketFailFlowSaveFiltered = (int) 6129;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_LOGIC_ERR']"
		[Register ("ERR_PACKET_FAIL_LOGIC_ERR")]
		public const int ErrPacketFailLogicErr = (int) 6131;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_REQ_NO_AUTH']"
		[Register ("ERR_PACKET_FAIL_REQ_NO_AUTH")]
		public const int ErrPacketFailReqNoAuth = (int) 6123;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_REQ_NO_NET']"
		[Register ("ERR_PACKET_FAIL_REQ_NO_NET")]
		public const int ErrPacketFailReqNoNet = (int) 6121;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_REQ_ON_RESEND']"
		[Register ("ERR_PACKET_FAIL_REQ_ON_RESEND")]
		public const int ErrPacketFailReqOnResend = (int) 6127;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_REQ_OVER_LOAD']"
		[Register ("ERR_PACKET_FAIL_REQ_OVER_LOAD")]
		public const int ErrPacketFailReqOverLoad = (int) 6130;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_REQ_TIMEOUT']"
		[Register ("ERR_PACKET_FAIL_REQ_TIMEOUT")]
		public const int ErrPacketFailReqTimeout = (int) 6125;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_RESP_NO_NET']"
		[Register ("ERR_PACKET_FAIL_RESP_NO_NET")]
		public const int ErrPacketFailRespNoNet = (int) 6122;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_RESP_NO_RESEND']"
		[Register ("ERR_PACKET_FAIL_RESP_NO_RESEND")]
		public const int ErrPacketFailRespNoResend = (int) 6128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_RESP_TIMEOUT']"
		[Register ("ERR_PACKET_FAIL_RESP_TIMEOUT")]
		public const int ErrPacketFailRespTimeout = (int) 6126;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_SSO_ERR']"
		[Register ("ERR_PACKET_FAIL_SSO_ERR")]
		public const int ErrPacketFailSsoErr = (int) 6124;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PACKET_FAIL_UNKNOWN']"
		[Register ("ERR_PACKET_FAIL_UNKNOWN")]
		public const int ErrPacketFailUnknown = (int) 6120;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_PARSE_RESPONSE_FAILED']"
		[Register ("ERR_PARSE_RESPONSE_FAILED")]
		public const int ErrParseResponseFailed = (int) 6001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_QAL_NO_SHORT_CONN_AVAILABLE']"
		[Register ("ERR_QAL_NO_SHORT_CONN_AVAILABLE")]
		public const int ErrQalNoShortConnAvailable = (int) 6300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_FAILED']"
		[Register ("ERR_REQUEST_FAILED")]
		public const int ErrRequestFailed = (int) 6252;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_INVALID_COOKIE']"
		[Register ("ERR_REQUEST_INVALID_COOKIE")]
		public const int ErrRequestInvalidCookie = (int) 6258;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_INVALID_REQ']"
		[Register ("ERR_REQUEST_INVALID_REQ")]
		public const int ErrRequestInvalidReq = (int) 6253;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_INVALID_SIGN']"
		[Register ("ERR_REQUEST_INVALID_SIGN")]
		public const int ErrRequestInvalidSign = (int) 6257;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_KICK_OFF']"
		[Register ("ERR_REQUEST_KICK_OFF")]
		public const int ErrRequestKickOff = (int) 6255;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_NO_NET_ONREQ']"
		[Register ("ERR_REQUEST_NO_NET_ONREQ")]
		public const int ErrRequestNoNetOnreq = (int) 6250;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_NO_NET_ONRSP']"
		[Register ("ERR_REQUEST_NO_NET_ONRSP")]
		public const int ErrRequestNoNetOnrsp = (int) 6251;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_OVERLOADED']"
		[Register ("ERR_REQUEST_OVERLOADED")]
		public const int ErrRequestOverloaded = (int) 6254;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_SERVICE_SUSPEND']"
		[Register ("ERR_REQUEST_SERVICE_SUSPEND")]
		public const int ErrRequestServiceSuspend = (int) 6256;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQUEST_TIMEOUT']"
		[Register ("ERR_REQUEST_TIMEOUT")]
		public const int ErrRequestTimeout = (int) 6012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_CONTENT_ATTACK']"
		[Register ("ERR_REQ_CONTENT_ATTACK")]
		public const int ErrReqContentAttack = (int) 80101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_FAILED']"
		[Register ("ERR_REQ_FAILED")]
		public const int ErrReqFailed = (int) 6210;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_INVALID_COOKIE']"
		[Register ("ERR_REQ_INVALID_COOKIE")]
		public const int ErrReqInvalidCookie = (int) 6216;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_INVALID_REQ']"
		[Register ("ERR_REQ_INVALID_REQ")]
		public const int ErrReqInvalidReq = (int) 6211;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_INVALID_SIGN']"
		[Register ("ERR_REQ_INVALID_SIGN")]
		public const int ErrReqInvalidSign = (int) 6215;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_KICK_OFF']"
		[Register ("ERR_REQ_KICK_OFF")]
		public const int ErrReqKickOff = (int) 6213;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_NO_NET_ON_REQ']"
		[Register ("ERR_REQ_NO_NET_ON_REQ")]
		public const int ErrReqNoNetOnReq = (int) 6200;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_NO_NET_ON_RSP']"
		[Register ("ERR_REQ_NO_NET_ON_RSP")]
		public const int ErrReqNoNetOnRsp = (int) 6201;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_OVERLOADED']"
		[Register ("ERR_REQ_OVERLOADED")]
		public const int ErrReqOverloaded = (int) 6212;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REQ_SERVICE_SUSPEND']"
		[Register ("ERR_REQ_SERVICE_SUSPEND")]
		public const int ErrReqServiceSuspend = (int) 6214;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_REVOKE_TIME_LIMIT_EXCEED']"
		[Register ("ERR_REVOKE_TIME_LIMIT_EXCEED")]
		public const int ErrRevokeTimeLimitExceed = (int) 6223;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_ACCOUNT_LOGIN_IN_PROCESS']"
		[Register ("ERR_SDK_ACCOUNT_LOGIN_IN_PROCESS")]
		public const int ErrSdkAccountLoginInProcess = (int) 7501;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_ACCOUNT_LOGOUT_IN_PROCESS']"
		[Register ("ERR_SDK_ACCOUNT_LOGOUT_IN_PROCESS")]
		public const int ErrSdkAccountLogoutInProcess = (int) 7502;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_ACCOUNT_TLS_DECRYPT_FAILED']"
		[Register ("ERR_SDK_ACCOUNT_TLS_DECRYPT_FAILED")]
		public const int ErrSdkAccountTlsDecryptFailed = (int) 7506;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_ACCOUNT_TLS_INIT_FAILED']"
		[Register ("ERR_SDK_ACCOUNT_TLS_INIT_FAILED")]
		public const int ErrSdkAccountTlsInitFailed = (int) 7503;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_ACCOUNT_TLS_NOT_INITIALIZED']"
		[Register ("ERR_SDK_ACCOUNT_TLS_NOT_INITIALIZED")]
		public const int ErrSdkAccountTlsNotInitialized = (int) 7504;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_ACCOUNT_TLS_REQUEST_FAILED']"
		[Register ("ERR_SDK_ACCOUNT_TLS_REQUEST_FAILED")]
		public const int ErrSdkAccountTlsRequestFailed = (int) 7507;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_ACCOUNT_TLS_REQUEST_TIMEOUT']"
		[Register ("ERR_SDK_ACCOUNT_TLS_REQUEST_TIMEOUT")]
		public const int ErrSdkAccountTlsRequestTimeout = (int) 7508;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_ACCOUNT_TLS_TRANSPKG_ERROR']"
		[Register ("ERR_SDK_ACCOUNT_TLS_TRANSPKG_ERROR")]
		public const int ErrSdkAccountTlsTranspkgError = (int) 7505;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_COMM_CROSS_THREAD']"
		[Register ("ERR_SDK_COMM_CROSS_THREAD")]
		public const int ErrSdkCommCrossThread = (int) 7001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_COMM_FILE_NOT_FOUND']"
		[Register ("ERR_SDK_COMM_FILE_NOT_FOUND")]
		public const int ErrSdkCommFileNotFound = (int) 7004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_COMM_FILE_OPEN_FAILED']"
		[Register ("ERR_SDK_COMM_FILE_OPEN_FAILED")]
		public const int ErrSdkCommFileOpenFailed = (int) 7007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_COMM_FILE_SIZE_EMPTY']"
		[Register ("ERR_SDK_COMM_FILE_SIZE_EMPTY")]
		public const int ErrSdkCommFileSizeEmpty = (int) 7006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_COMM_FILE_TOO_LARGE']"
		[Register ("ERR_SDK_COMM_FILE_TOO_LARGE")]
		public const int ErrSdkCommFileTooLarge = (int) 7005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_COMM_INVALID_IDENTIFIER']"
		[Register ("ERR_SDK_COMM_INVALID_IDENTIFIER")]
		public const int ErrSdkCommInvalidIdentifier = (int) 7003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_COMM_TINYID_EMPTY']"
		[Register ("ERR_SDK_COMM_TINYID_EMPTY")]
		public const int ErrSdkCommTinyidEmpty = (int) 7002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_FRIENDSHIP_FRIEND_GROUP_EMPTY']"
		[Register ("ERR_SDK_FRIENDSHIP_FRIEND_GROUP_EMPTY")]
		public const int ErrSdkFriendshipFriendGroupEmpty = (int) 9005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_FRIENDSHIP_INVALID_ADD_REMARK']"
		[Register ("ERR_SDK_FRIENDSHIP_INVALID_ADD_REMARK")]
		public const int ErrSdkFriendshipInvalidAddRemark = (int) 9002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_FRIENDSHIP_INVALID_ADD_SOURCE']"
		[Register ("ERR_SDK_FRIENDSHIP_INVALID_ADD_SOURCE")]
		public const int ErrSdkFriendshipInvalidAddSource = (int) 9004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_FRIENDSHIP_INVALID_ADD_WORDING']"
		[Register ("ERR_SDK_FRIENDSHIP_INVALID_ADD_WORDING")]
		public const int ErrSdkFriendshipInvalidAddWording = (int) 9003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_FRIENDSHIP_INVALID_PROFILE_KEY']"
		[Register ("ERR_SDK_FRIENDSHIP_INVALID_PROFILE_KEY")]
		public const int ErrSdkFriendshipInvalidProfileKey = (int) 9001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_ATTR_FREQUENCY_LIMIT']"
		[Register ("ERR_SDK_GROUP_ATTR_FREQUENCY_LIMIT")]
		public const int ErrSdkGroupAttrFrequencyLimit = (int) 8511;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_INVALID_FACE_URL']"
		[Register ("ERR_SDK_GROUP_INVALID_FACE_URL")]
		public const int ErrSdkGroupInvalidFaceUrl = (int) 8505;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_INVALID_ID']"
		[Register ("ERR_SDK_GROUP_INVALID_ID")]
		public const int ErrSdkGroupInvalidId = (int) 8501;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_INVALID_INTRODUCTION']"
		[Register ("ERR_SDK_GROUP_INVALID_INTRODUCTION")]
		public const int ErrSdkGroupInvalidIntroduction = (int) 8503;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_INVALID_NAME']"
		[Register ("ERR_SDK_GROUP_INVALID_NAME")]
		public const int ErrSdkGroupInvalidName = (int) 8502;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_INVALID_NAME_CARD']"
		[Register ("ERR_SDK_GROUP_INVALID_NAME_CARD")]
		public const int ErrSdkGroupInvalidNameCard = (int) 8506;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_INVALID_NOTIFICATION']"
		[Register ("ERR_SDK_GROUP_INVALID_NOTIFICATION")]
		public const int ErrSdkGroupInvalidNotification = (int) 8504;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_INVITE_NO_MEMBER']"
		[Register ("ERR_SDK_GROUP_INVITE_NO_MEMBER")]
		public const int ErrSdkGroupInviteNoMember = (int) 8510;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_INVITE_SUPER_DENY']"
		[Register ("ERR_SDK_GROUP_INVITE_SUPER_DENY")]
		public const int ErrSdkGroupInviteSuperDeny = (int) 8509;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_JOIN_PRIVATE_GROUP_DENY']"
		[Register ("ERR_SDK_GROUP_JOIN_PRIVATE_GROUP_DENY")]
		public const int ErrSdkGroupJoinPrivateGroupDeny = (int) 8508;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_GROUP_MEMBER_COUNT_LIMIT']"
		[Register ("ERR_SDK_GROUP_MEMBER_COUNT_LIMIT")]
		public const int ErrSdkGroupMemberCountLimit = (int) 8507;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_HAD_INITIALIZED']"
		[Register ("ERR_SDK_HAD_INITIALIZED")]
		public const int ErrSdkHadInitialized = (int) 90101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_IMAGE_CONVERT_ERROR']"
		[Register ("ERR_SDK_IMAGE_CONVERT_ERROR")]
		public const int ErrSdkImageConvertError = (int) 8003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_MSG_BODY_SIZE_LIMIT']"
		[Register ("ERR_SDK_MSG_BODY_SIZE_LIMIT")]
		public const int ErrSdkMsgBodySizeLimit = (int) 8001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_MSG_KEY_REQ_DIFFER_RSP']"
		[Register ("ERR_SDK_MSG_KEY_REQ_DIFFER_RSP")]
		public const int ErrSdkMsgKeyReqDifferRsp = (int) 8002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_ALLREADY_CONN']"
		[Register ("ERR_SDK_NET_ALLREADY_CONN")]
		public const int ErrSdkNetAllreadyConn = (int) 9509;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_AUTH_INVALID']"
		[Register ("ERR_SDK_NET_AUTH_INVALID")]
		public const int ErrSdkNetAuthInvalid = (int) 9503;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_COMPRESS_FAILED']"
		[Register ("ERR_SDK_NET_COMPRESS_FAILED")]
		public const int ErrSdkNetCompressFailed = (int) 9504;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_CONNECT_RESET']"
		[Register ("ERR_SDK_NET_CONNECT_RESET")]
		public const int ErrSdkNetConnectReset = (int) 9517;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_CONN_REFUSE']"
		[Register ("ERR_SDK_NET_CONN_REFUSE")]
		public const int ErrSdkNetConnRefuse = (int) 9511;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_CONN_TIMEOUT']"
		[Register ("ERR_SDK_NET_CONN_TIMEOUT")]
		public const int ErrSdkNetConnTimeout = (int) 9510;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_DECODE_FAILED']"
		[Register ("ERR_SDK_NET_DECODE_FAILED")]
		public const int ErrSdkNetDecodeFailed = (int) 9502;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_DISCONNECT']"
		[Register ("ERR_SDK_NET_DISCONNECT")]
		public const int ErrSdkNetDisconnect = (int) 9508;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_ENCODE_FAILED']"
		[Register ("ERR_SDK_NET_ENCODE_FAILED")]
		public const int ErrSdkNetEncodeFailed = (int) 9501;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_FREQ_LIMIT']"
		[Register ("ERR_SDK_NET_FREQ_LIMIT")]
		public const int ErrSdkNetFreqLimit = (int) 9506;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_HOST_GETADDRINFO_FAILED']"
		[Register ("ERR_SDK_NET_HOST_GETADDRINFO_FAILED")]
		public const int ErrSdkNetHostGetaddrinfoFailed = (int) 9516;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_NET_UNREACH']"
		[Register ("ERR_SDK_NET_NET_UNREACH")]
		public const int ErrSdkNetNetUnreach = (int) 9512;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_REQ_COUNT_LIMIT']"
		[Register ("ERR_SDK_NET_REQ_COUNT_LIMIT")]
		public const int ErrSdkNetReqCountLimit = (int) 9507;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_RESET_BY_PEER']"
		[Register ("ERR_SDK_NET_RESET_BY_PEER")]
		public const int ErrSdkNetResetByPeer = (int) 9514;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_SOCKET_INVALID']"
		[Register ("ERR_SDK_NET_SOCKET_INVALID")]
		public const int ErrSdkNetSocketInvalid = (int) 9515;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_SOCKET_NO_BUFF']"
		[Register ("ERR_SDK_NET_SOCKET_NO_BUFF")]
		public const int ErrSdkNetSocketNoBuff = (int) 9513;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_UNCOMPRESS_FAILED']"
		[Register ("ERR_SDK_NET_UNCOMPRESS_FAILED")]
		public const int ErrSdkNetUncompressFailed = (int) 9505;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_WAIT_ACK_TIMEOUT']"
		[Register ("ERR_SDK_NET_WAIT_ACK_TIMEOUT")]
		public const int ErrSdkNetWaitAckTimeout = (int) 9520;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_WAIT_INQUEUE_TIMEOUT']"
		[Register ("ERR_SDK_NET_WAIT_INQUEUE_TIMEOUT")]
		public const int ErrSdkNetWaitInqueueTimeout = (int) 9518;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NET_WAIT_SEND_TIMEOUT']"
		[Register ("ERR_SDK_NET_WAIT_SEND_TIMEOUT")]
		public const int ErrSdkNetWaitSendTimeout = (int) 9519;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NOT_INITIALIZED']"
		[Register ("ERR_SDK_NOT_INITIALIZED")]
		public const int ErrSdkNotInitialized = (int) 6013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_NOT_LOGGED_IN']"
		[Register ("ERR_SDK_NOT_LOGGED_IN")]
		public const int ErrSdkNotLoggedIn = (int) 6014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_SIGNALING_ALREADY_EXISTS']"
		[Register ("ERR_SDK_SIGNALING_ALREADY_EXISTS")]
		public const int ErrSdkSignalingAlreadyExists = (int) 8012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_SIGNALING_INVALID_INVITE_ID']"
		[Register ("ERR_SDK_SIGNALING_INVALID_INVITE_ID")]
		public const int ErrSdkSignalingInvalidInviteId = (int) 8010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SDK_SIGNALING_NO_PERMISSION']"
		[Register ("ERR_SDK_SIGNALING_NO_PERMISSION")]
		public const int ErrSdkSignalingNoPermission = (int) 8011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SERIALIZE_REQ_FAILED']"
		[Register ("ERR_SERIALIZE_REQ_FAILED")]
		public const int ErrSerializeReqFailed = (int) 6002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SERIVCE_NOT_READY']"
		[Register ("ERR_SERIVCE_NOT_READY")]
		public const int ErrSerivceNotReady = (int) 6205;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SUCC']"
		[Register ("ERR_SUCC")]
		public const int ErrSucc = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_ADMIN_REQUIRED']"
		[Register ("ERR_SVR_ACCOUNT_ADMIN_REQUIRED")]
		public const int ErrSvrAccountAdminRequired = (int) 70403;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_BLACKLIST']"
		[Register ("ERR_SVR_ACCOUNT_BLACKLIST")]
		public const int ErrSvrAccountBlacklist = (int) 70051;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_COUNT_LIMIT']"
		[Register ("ERR_SVR_ACCOUNT_COUNT_LIMIT")]
		public const int ErrSvrAccountCountLimit = (int) 70398;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_FREQ_LIMIT']"
		[Register ("ERR_SVR_ACCOUNT_FREQ_LIMIT")]
		public const int ErrSvrAccountFreqLimit = (int) 70050;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_INTERNAL_ERROR']"
		[Register ("ERR_SVR_ACCOUNT_INTERNAL_ERROR")]
		public const int ErrSvrAccountInternalError = (int) 70500;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_INTERNAL_TIMEOUT']"
		[Register ("ERR_SVR_ACCOUNT_INTERNAL_TIMEOUT")]
		public const int ErrSvrAccountInternalTimeout = (int) 70169;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_INVALID_COUNT']"
		[Register ("ERR_SVR_ACCOUNT_INVALID_COUNT")]
		public const int ErrSvrAccountInvalidCount = (int) 70206;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_INVALID_PARAMETERS']"
		[Register ("ERR_SVR_ACCOUNT_INVALID_PARAMETERS")]
		public const int ErrSvrAccountInvalidParameters = (int) 70402;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_INVALID_USERSIG']"
		[Register ("ERR_SVR_ACCOUNT_INVALID_USERSIG")]
		public const int ErrSvrAccountInvalidUsersig = (int) 70052;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_NOT_FOUND']"
		[Register ("ERR_SVR_ACCOUNT_NOT_FOUND")]
		public const int ErrSvrAccountNotFound = (int) 70107;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_SDKAPPID_NOT_FOUND']"
		[Register ("ERR_SVR_ACCOUNT_SDKAPPID_NOT_FOUND")]
		public const int ErrSvrAccountSdkappidNotFound = (int) 70020;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_SEC_RSTR']"
		[Register ("ERR_SVR_ACCOUNT_SEC_RSTR")]
		public const int ErrSvrAccountSecRstr = (int) 70114;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_USERSIG_CHECK_FAILED']"
		[Register ("ERR_SVR_ACCOUNT_USERSIG_CHECK_FAILED")]
		public const int ErrSvrAccountUsersigCheckFailed = (int) 70003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_USERSIG_CHECK_FAILED_EX']"
		[Register ("ERR_SVR_ACCOUNT_USERSIG_CHECK_FAILED_EX")]
		public const int ErrSvrAccountUsersigCheckFailedEx = (int) 70005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_USERSIG_EMPTY']"
		[Register ("ERR_SVR_ACCOUNT_USERSIG_EMPTY")]
		public const int ErrSvrAccountUsersigEmpty = (int) 70002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_USERSIG_EXPIRED']"
		[Register ("ERR_SVR_ACCOUNT_USERSIG_EXPIRED")]
		public const int ErrSvrAccountUsersigExpired = (int) 70001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_USERSIG_MISMATCH_ID']"
		[Register ("ERR_SVR_ACCOUNT_USERSIG_MISMATCH_ID")]
		public const int ErrSvrAccountUsersigMismatchId = (int) 70013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_USERSIG_MISMATCH_PUBLICKEY']"
		[Register ("ERR_SVR_ACCOUNT_USERSIG_MISMATCH_PUBLICKEY")]
		public const int ErrSvrAccountUsersigMismatchPublickey = (int) 70009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_USERSIG_MISMATCH_SDKAPPID']"
		[Register ("ERR_SVR_ACCOUNT_USERSIG_MISMATCH_SDKAPPID")]
		public const int ErrSvrAccountUsersigMismatchSdkappid = (int) 70014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_ACCOUNT_USERSIG_PUBLICKEY_NOT_FOUND']"
		[Register ("ERR_SVR_ACCOUNT_USERSIG_PUBLICKEY_NOT_FOUND")]
		public const int ErrSvrAccountUsersigPublickeyNotFound = (int) 70016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_BODY_SIZE_LIMIT']"
		[Register ("ERR_SVR_COMM_BODY_SIZE_LIMIT")]
		public const int ErrSvrCommBodySizeLimit = (int) 80002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_EXCHANGE_ACCOUNT_TIMEUT']"
		[Register ("ERR_SVR_COMM_EXCHANGE_ACCOUNT_TIMEUT")]
		public const int ErrSvrCommExchangeAccountTimeut = (int) 60014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_ID_NOT_ADMIN']"
		[Register ("ERR_SVR_COMM_ID_NOT_ADMIN")]
		public const int ErrSvrCommIdNotAdmin = (int) 60010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_INVALID_ACCOUNT']"
		[Register ("ERR_SVR_COMM_INVALID_ACCOUNT")]
		public const int ErrSvrCommInvalidAccount = (int) 60004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_INVALID_ACCOUNT_EX']"
		[Register ("ERR_SVR_COMM_INVALID_ACCOUNT_EX")]
		public const int ErrSvrCommInvalidAccountEx = (int) 60005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_INVALID_HTTP_URL']"
		[Register ("ERR_SVR_COMM_INVALID_HTTP_URL")]
		public const int ErrSvrCommInvalidHttpUrl = (int) 60002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_INVALID_ID_FORMAT']"
		[Register ("ERR_SVR_COMM_INVALID_ID_FORMAT")]
		public const int ErrSvrCommInvalidIdFormat = (int) 60015;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_INVALID_RES']"
		[Register ("ERR_SVR_COMM_INVALID_RES")]
		public const int ErrSvrCommInvalidRes = (int) 60009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_INVALID_SDKAPPID']"
		[Register ("ERR_SVR_COMM_INVALID_SDKAPPID")]
		public const int ErrSvrCommInvalidSdkappid = (int) 60006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_INVALID_SERVICE']"
		[Register ("ERR_SVR_COMM_INVALID_SERVICE")]
		public const int ErrSvrCommInvalidService = (int) 60020;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_REQUEST_TIMEOUT']"
		[Register ("ERR_SVR_COMM_REQUEST_TIMEOUT")]
		public const int ErrSvrCommRequestTimeout = (int) 60008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_REQ_FORBIDDEN']"
		[Register ("ERR_SVR_COMM_REQ_FORBIDDEN")]
		public const int ErrSvrCommReqForbidden = (int) 60017;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_REQ_FREQ_LIMIT']"
		[Register ("ERR_SVR_COMM_REQ_FREQ_LIMIT")]
		public const int ErrSvrCommReqFreqLimit = (int) 60018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_REQ_FREQ_LIMIT_EX']"
		[Register ("ERR_SVR_COMM_REQ_FREQ_LIMIT_EX")]
		public const int ErrSvrCommReqFreqLimitEx = (int) 60019;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_REQ_JSON_PARSE_FAILED']"
		[Register ("ERR_SVR_COMM_REQ_JSON_PARSE_FAILED")]
		public const int ErrSvrCommReqJsonParseFailed = (int) 60003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_REST_FREQ_LIMIT']"
		[Register ("ERR_SVR_COMM_REST_FREQ_LIMIT")]
		public const int ErrSvrCommRestFreqLimit = (int) 60007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_RSP_JSON_PARSE_FAILED']"
		[Register ("ERR_SVR_COMM_RSP_JSON_PARSE_FAILED")]
		public const int ErrSvrCommRspJsonParseFailed = (int) 60013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_SDKAPPID_FORBIDDEN']"
		[Register ("ERR_SVR_COMM_SDKAPPID_FORBIDDEN")]
		public const int ErrSvrCommSdkappidForbidden = (int) 60016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_SDKAPPID_FREQ_LIMIT']"
		[Register ("ERR_SVR_COMM_SDKAPPID_FREQ_LIMIT")]
		public const int ErrSvrCommSdkappidFreqLimit = (int) 60011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_SDKAPPID_MISS']"
		[Register ("ERR_SVR_COMM_SDKAPPID_MISS")]
		public const int ErrSvrCommSdkappidMiss = (int) 60012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_COMM_SENSITIVE_TEXT']"
		[Register ("ERR_SVR_COMM_SENSITIVE_TEXT")]
		public const int ErrSvrCommSensitiveText = (int) 80001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_CONV_ACCOUNT_NOT_FOUND']"
		[Register ("ERR_SVR_CONV_ACCOUNT_NOT_FOUND")]
		public const int ErrSvrConvAccountNotFound = (int) 50001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_CONV_ADMIN_REQUIRED']"
		[Register ("ERR_SVR_CONV_ADMIN_REQUIRED")]
		public const int ErrSvrConvAdminRequired = (int) 50003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_CONV_INTERNAL_ERROR']"
		[Register ("ERR_SVR_CONV_INTERNAL_ERROR")]
		public const int ErrSvrConvInternalError = (int) 50004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_CONV_INVALID_PARAMETERS']"
		[Register ("ERR_SVR_CONV_INVALID_PARAMETERS")]
		public const int ErrSvrConvInvalidParameters = (int) 50002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_CONV_NET_TIMEOUT']"
		[Register ("ERR_SVR_CONV_NET_TIMEOUT")]
		public const int ErrSvrConvNetTimeout = (int) 50005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_ACCOUNT_NOT_FOUND']"
		[Register ("ERR_SVR_FRIENDSHIP_ACCOUNT_NOT_FOUND")]
		public const int ErrSvrFriendshipAccountNotFound = (int) 30003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_ACCOUNT_NOT_FOUND_EX']"
		[Register ("ERR_SVR_FRIENDSHIP_ACCOUNT_NOT_FOUND_EX")]
		public const int ErrSvrFriendshipAccountNotFoundEx = (int) 31804;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_ADD_FRIEND_DENY']"
		[Register ("ERR_SVR_FRIENDSHIP_ADD_FRIEND_DENY")]
		public const int ErrSvrFriendshipAddFriendDeny = (int) 30009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_ADD_FRIEND_SEC_RSTR']"
		[Register ("ERR_SVR_FRIENDSHIP_ADD_FRIEND_SEC_RSTR")]
		public const int ErrSvrFriendshipAddFriendSecRstr = (int) 30540;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_ADMIN_REQUIRED']"
		[Register ("ERR_SVR_FRIENDSHIP_ADMIN_REQUIRED")]
		public const int ErrSvrFriendshipAdminRequired = (int) 30004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_ALLOW_TYPE_DENY_ANY']"
		[Register ("ERR_SVR_FRIENDSHIP_ALLOW_TYPE_DENY_ANY")]
		public const int ErrSvrFriendshipAllowTypeDenyAny = (int) 30516;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_ALLOW_TYPE_NEED_CONFIRM']"
		[Register ("ERR_SVR_FRIENDSHIP_ALLOW_TYPE_NEED_CONFIRM")]
		public const int ErrSvrFriendshipAllowTypeNeedConfirm = (int) 30539;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_BLACKLIST_LIMIT']"
		[Register ("ERR_SVR_FRIENDSHIP_BLACKLIST_LIMIT")]
		public const int ErrSvrFriendshipBlacklistLimit = (int) 30013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_COUNT_LIMIT']"
		[Register ("ERR_SVR_FRIENDSHIP_COUNT_LIMIT")]
		public const int ErrSvrFriendshipCountLimit = (int) 30010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_DEL_FRIEND_SEC_RSTR']"
		[Register ("ERR_SVR_FRIENDSHIP_DEL_FRIEND_SEC_RSTR")]
		public const int ErrSvrFriendshipDelFriendSecRstr = (int) 31707;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_DEL_NONFRIEND']"
		[Register ("ERR_SVR_FRIENDSHIP_DEL_NONFRIEND")]
		public const int ErrSvrFriendshipDelNonfriend = (int) 31704;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_GROUP_COUNT_LIMIT']"
		[Register ("ERR_SVR_FRIENDSHIP_GROUP_COUNT_LIMIT")]
		public const int ErrSvrFriendshipGroupCountLimit = (int) 30011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_INTERNAL_ERROR']"
		[Register ("ERR_SVR_FRIENDSHIP_INTERNAL_ERROR")]
		public const int ErrSvrFriendshipInternalError = (int) 30006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_INVALID_PARAMETERS']"
		[Register ("ERR_SVR_FRIENDSHIP_INVALID_PARAMETERS")]
		public const int ErrSvrFriendshipInvalidParameters = (int) 30001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_INVALID_SDKAPPID']"
		[Register ("ERR_SVR_FRIENDSHIP_INVALID_SDKAPPID")]
		public const int ErrSvrFriendshipInvalidSdkappid = (int) 30002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_IN_PEER_BLACKLIST']"
		[Register ("ERR_SVR_FRIENDSHIP_IN_PEER_BLACKLIST")]
		public const int ErrSvrFriendshipInPeerBlacklist = (int) 30525;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_IN_SELF_BLACKLIST']"
		[Register ("ERR_SVR_FRIENDSHIP_IN_SELF_BLACKLIST")]
		public const int ErrSvrFriendshipInSelfBlacklist = (int) 30515;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_NET_TIMEOUT']"
		[Register ("ERR_SVR_FRIENDSHIP_NET_TIMEOUT")]
		public const int ErrSvrFriendshipNetTimeout = (int) 30007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_PEER_FRIEND_LIMIT']"
		[Register ("ERR_SVR_FRIENDSHIP_PEER_FRIEND_LIMIT")]
		public const int ErrSvrFriendshipPeerFriendLimit = (int) 30014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_PENDENCY_LIMIT']"
		[Register ("ERR_SVR_FRIENDSHIP_PENDENCY_LIMIT")]
		public const int ErrSvrFriendshipPendencyLimit = (int) 30012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_PENDENCY_NOT_FOUND']"
		[Register ("ERR_SVR_FRIENDSHIP_PENDENCY_NOT_FOUND")]
		public const int ErrSvrFriendshipPendencyNotFound = (int) 30614;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_SENSITIVE_TEXT']"
		[Register ("ERR_SVR_FRIENDSHIP_SENSITIVE_TEXT")]
		public const int ErrSvrFriendshipSensitiveText = (int) 30005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_FRIENDSHIP_WRITE_CONFLICT']"
		[Register ("ERR_SVR_FRIENDSHIP_WRITE_CONFLICT")]
		public const int ErrSvrFriendshipWriteConflict = (int) 30008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_ACCOUNT_NOT_FOUND']"
		[Register ("ERR_SVR_GROUP_ACCOUNT_NOT_FOUND")]
		public const int ErrSvrGroupAccountNotFound = (int) 10019;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_ACOUNT_COUNT_LIMIT']"
		[Register ("ERR_SVR_GROUP_ACOUNT_COUNT_LIMIT")]
		public const int ErrSvrGroupAcountCountLimit = (int) 10005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_ALLREADY_MEMBER']"
		[Register ("ERR_SVR_GROUP_ALLREADY_MEMBER")]
		public const int ErrSvrGroupAllreadyMember = (int) 10013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_API_NAME_ERROR']"
		[Register ("ERR_SVR_GROUP_API_NAME_ERROR")]
		public const int ErrSvrGroupApiNameError = (int) 10003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_AVCHATROOM_COUNT_LIMIT']"
		[Register ("ERR_SVR_GROUP_AVCHATROOM_COUNT_LIMIT")]
		public const int ErrSvrGroupAvchatroomCountLimit = (int) 10036;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_COUNT_LIMIT']"
		[Register ("ERR_SVR_GROUP_COUNT_LIMIT")]
		public const int ErrSvrGroupCountLimit = (int) 10037;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_FREQ_LIMIT']"
		[Register ("ERR_SVR_GROUP_FREQ_LIMIT")]
		public const int ErrSvrGroupFreqLimit = (int) 10006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_FULL_MEMBER_COUNT']"
		[Register ("ERR_SVR_GROUP_FULL_MEMBER_COUNT")]
		public const int ErrSvrGroupFullMemberCount = (int) 10014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_GROUPID_IN_USED']"
		[Register ("ERR_SVR_GROUP_GROUPID_IN_USED")]
		public const int ErrSvrGroupGroupidInUsed = (int) 10021;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_GROUPID_IN_USED_FOR_SUPER']"
		[Register ("ERR_SVR_GROUP_GROUPID_IN_USED_FOR_SUPER")]
		public const int ErrSvrGroupGroupidInUsedForSuper = (int) 10025;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_INTERNAL_ERROR']"
		[Register ("ERR_SVR_GROUP_INTERNAL_ERROR")]
		public const int ErrSvrGroupInternalError = (int) 10002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_INVALID_GROUPID']"
		[Register ("ERR_SVR_GROUP_INVALID_GROUPID")]
		public const int ErrSvrGroupInvalidGroupid = (int) 10015;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_INVALID_ID']"
		[Register ("ERR_SVR_GROUP_INVALID_ID")]
		public const int ErrSvrGroupInvalidId = (int) 10012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_INVALID_PARAMETERS']"
		[Register ("ERR_SVR_GROUP_INVALID_PARAMETERS")]
		public const int ErrSvrGroupInvalidParameters = (int) 10004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_INVALID_REQ']"
		[Register ("ERR_SVR_GROUP_INVALID_REQ")]
		public const int ErrSvrGroupInvalidReq = (int) 10008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_JSON_PARSE_FAILED']"
		[Register ("ERR_SVR_GROUP_JSON_PARSE_FAILED")]
		public const int ErrSvrGroupJsonParseFailed = (int) 10011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_MEMBER_COUNT_LIMIT']"
		[Register ("ERR_SVR_GROUP_MEMBER_COUNT_LIMIT")]
		public const int ErrSvrGroupMemberCountLimit = (int) 10038;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_NOT_ALLOW_REMOVE_MSG']"
		[Register ("ERR_SVR_GROUP_NOT_ALLOW_REMOVE_MSG")]
		public const int ErrSvrGroupNotAllowRemoveMsg = (int) 10035;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_NOT_ALLOW_REVOKE_MSG']"
		[Register ("ERR_SVR_GROUP_NOT_ALLOW_REVOKE_MSG")]
		public const int ErrSvrGroupNotAllowRevokeMsg = (int) 10033;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_NOT_FOUND']"
		[Register ("ERR_SVR_GROUP_NOT_FOUND")]
		public const int ErrSvrGroupNotFound = (int) 10010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_PERMISSION_DENY']"
		[Register ("ERR_SVR_GROUP_PERMISSION_DENY")]
		public const int ErrSvrGroupPermissionDeny = (int) 10007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_REJECT_FROM_THIRDPARTY']"
		[Register ("ERR_SVR_GROUP_REJECT_FROM_THIRDPARTY")]
		public const int ErrSvrGroupRejectFromThirdparty = (int) 10016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_REMOVE_MSG_DENY']"
		[Register ("ERR_SVR_GROUP_REMOVE_MSG_DENY")]
		public const int ErrSvrGroupRemoveMsgDeny = (int) 10034;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_REQ_ALLREADY_BEEN_PROCESSED']"
		[Register ("ERR_SVR_GROUP_REQ_ALLREADY_BEEN_PROCESSED")]
		public const int ErrSvrGroupReqAllreadyBeenProcessed = (int) 10024;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_REVOKE_MSG_DENY']"
		[Register ("ERR_SVR_GROUP_REVOKE_MSG_DENY")]
		public const int ErrSvrGroupRevokeMsgDeny = (int) 10032;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_REVOKE_MSG_NOT_FOUND']"
		[Register ("ERR_SVR_GROUP_REVOKE_MSG_NOT_FOUND")]
		public const int ErrSvrGroupRevokeMsgNotFound = (int) 10030;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_REVOKE_MSG_TIME_LIMIT']"
		[Register ("ERR_SVR_GROUP_REVOKE_MSG_TIME_LIMIT")]
		public const int ErrSvrGroupRevokeMsgTimeLimit = (int) 10031;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_RSP_SIZE_LIMIT']"
		[Register ("ERR_SVR_GROUP_RSP_SIZE_LIMIT")]
		public const int ErrSvrGroupRspSizeLimit = (int) 10018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_SDKAPPID_DENY']"
		[Register ("ERR_SVR_GROUP_SDKAPPID_DENY")]
		public const int ErrSvrGroupSdkappidDeny = (int) 10026;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_SEND_MSG_FREQ_LIMIT']"
		[Register ("ERR_SVR_GROUP_SEND_MSG_FREQ_LIMIT")]
		public const int ErrSvrGroupSendMsgFreqLimit = (int) 10023;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_SHUTUP_DENY']"
		[Register ("ERR_SVR_GROUP_SHUTUP_DENY")]
		public const int ErrSvrGroupShutupDeny = (int) 10017;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_GROUP_SUPER_NOT_ALLOW_QUIT']"
		[Register ("ERR_SVR_GROUP_SUPER_NOT_ALLOW_QUIT")]
		public const int ErrSvrGroupSuperNotAllowQuit = (int) 10009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_ACCOUNT_NOT_FOUND']"
		[Register ("ERR_SVR_MSG_ACCOUNT_NOT_FOUND")]
		public const int ErrSvrMsgAccountNotFound = (int) 90048;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_ADMIN_REQUIRED']"
		[Register ("ERR_SVR_MSG_ADMIN_REQUIRED")]
		public const int ErrSvrMsgAdminRequired = (int) 90009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_BODY_NOT_ARRAY']"
		[Register ("ERR_SVR_MSG_BODY_NOT_ARRAY")]
		public const int ErrSvrMsgBodyNotArray = (int) 90007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_BODY_SIZE_LIMIT']"
		[Register ("ERR_SVR_MSG_BODY_SIZE_LIMIT")]
		public const int ErrSvrMsgBodySizeLimit = (int) 93000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_BOTH_NOT_FRIEND']"
		[Register ("ERR_SVR_MSG_BOTH_NOT_FRIEND")]
		public const int ErrSvrMsgBothNotFriend = (int) 20009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_DEL_RAMBLE_INTERNAL_ERROR']"
		[Register ("ERR_SVR_MSG_DEL_RAMBLE_INTERNAL_ERROR")]
		public const int ErrSvrMsgDelRambleInternalError = (int) 20018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INTERNAL_AUTH_FAILED']"
		[Register ("ERR_SVR_MSG_INTERNAL_AUTH_FAILED")]
		public const int ErrSvrMsgInternalAuthFailed = (int) 20002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INTERNAL_ERROR1']"
		[Register ("ERR_SVR_MSG_INTERNAL_ERROR1")]
		public const int ErrSvrMsgInternalError1 = (int) 20005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INTERNAL_ERROR2']"
		[Register ("ERR_SVR_MSG_INTERNAL_ERROR2")]
		public const int ErrSvrMsgInternalError2 = (int) 90994;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INTERNAL_ERROR3']"
		[Register ("ERR_SVR_MSG_INTERNAL_ERROR3")]
		public const int ErrSvrMsgInternalError3 = (int) 90995;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INTERNAL_ERROR4']"
		[Register ("ERR_SVR_MSG_INTERNAL_ERROR4")]
		public const int ErrSvrMsgInternalError4 = (int) 91000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INTERNAL_ERROR5']"
		[Register ("ERR_SVR_MSG_INTERNAL_ERROR5")]
		public const int ErrSvrMsgInternalError5 = (int) 90992;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INVALID_ID']"
		[Register ("ERR_SVR_MSG_INVALID_ID")]
		public const int ErrSvrMsgInvalidId = (int) 20003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INVALID_JSON_BODY_FORMAT']"
		[Register ("ERR_SVR_MSG_INVALID_JSON_BODY_FORMAT")]
		public const int ErrSvrMsgInvalidJsonBodyFormat = (int) 90002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INVALID_JSON_FORMAT']"
		[Register ("ERR_SVR_MSG_INVALID_JSON_FORMAT")]
		public const int ErrSvrMsgInvalidJsonFormat = (int) 90010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INVALID_MSGLIFETIME']"
		[Register ("ERR_SVR_MSG_INVALID_MSGLIFETIME")]
		public const int ErrSvrMsgInvalidMsglifetime = (int) 90044;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INVALID_RAND']"
		[Register ("ERR_SVR_MSG_INVALID_RAND")]
		public const int ErrSvrMsgInvalidRand = (int) 90005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INVALID_SYNCOTHERMACHINE']"
		[Register ("ERR_SVR_MSG_INVALID_SYNCOTHERMACHINE")]
		public const int ErrSvrMsgInvalidSyncothermachine = (int) 90031;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INVALID_TIMESTAMP']"
		[Register ("ERR_SVR_MSG_INVALID_TIMESTAMP")]
		public const int ErrSvrMsgInvalidTimestamp = (int) 90006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_INVALID_TO_ACCOUNT']"
		[Register ("ERR_SVR_MSG_INVALID_TO_ACCOUNT")]
		public const int ErrSvrMsgInvalidToAccount = (int) 90003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_IN_PEER_BLACKLIST']"
		[Register ("ERR_SVR_MSG_IN_PEER_BLACKLIST")]
		public const int ErrSvrMsgInPeerBlacklist = (int) 20007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_JSON_PARSE_FAILED']"
		[Register ("ERR_SVR_MSG_JSON_PARSE_FAILED")]
		public const int ErrSvrMsgJsonParseFailed = (int) 90001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_LONGPOLLING_COUNT_LIMIT']"
		[Register ("ERR_SVR_MSG_LONGPOLLING_COUNT_LIMIT")]
		public const int ErrSvrMsgLongpollingCountLimit = (int) 91101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_NET_ERROR']"
		[Register ("ERR_SVR_MSG_NET_ERROR")]
		public const int ErrSvrMsgNetError = (int) 20004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_NOT_PEER_FRIEND']"
		[Register ("ERR_SVR_MSG_NOT_PEER_FRIEND")]
		public const int ErrSvrMsgNotPeerFriend = (int) 20010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_NOT_SELF_FRIEND']"
		[Register ("ERR_SVR_MSG_NOT_SELF_FRIEND")]
		public const int ErrSvrMsgNotSelfFriend = (int) 20011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_PKG_PARSE_FAILED']"
		[Register ("ERR_SVR_MSG_PKG_PARSE_FAILED")]
		public const int ErrSvrMsgPkgParseFailed = (int) 20001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_PUSH_DENY']"
		[Register ("ERR_SVR_MSG_PUSH_DENY")]
		public const int ErrSvrMsgPushDeny = (int) 20006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_REVOKE_TIME_LIMIT']"
		[Register ("ERR_SVR_MSG_REVOKE_TIME_LIMIT")]
		public const int ErrSvrMsgRevokeTimeLimit = (int) 20016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_SHUTUP_DENY']"
		[Register ("ERR_SVR_MSG_SHUTUP_DENY")]
		public const int ErrSvrMsgShutupDeny = (int) 20012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_TIME_LIMIT']"
		[Register ("ERR_SVR_MSG_TIME_LIMIT")]
		public const int ErrSvrMsgTimeLimit = (int) 90026;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_TO_ACCOUNT_COUNT_LIMIT']"
		[Register ("ERR_SVR_MSG_TO_ACCOUNT_COUNT_LIMIT")]
		public const int ErrSvrMsgToAccountCountLimit = (int) 90011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_MSG_TO_ACCOUNT_NOT_FOUND']"
		[Register ("ERR_SVR_MSG_TO_ACCOUNT_NOT_FOUND")]
		public const int ErrSvrMsgToAccountNotFound = (int) 90012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_ACCOUNT_MISS']"
		[Register ("ERR_SVR_PROFILE_ACCOUNT_MISS")]
		public const int ErrSvrProfileAccountMiss = (int) 40002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_ACCOUNT_NOT_FOUND']"
		[Register ("ERR_SVR_PROFILE_ACCOUNT_NOT_FOUND")]
		public const int ErrSvrProfileAccountNotFound = (int) 40003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_ADMIN_REQUIRED']"
		[Register ("ERR_SVR_PROFILE_ADMIN_REQUIRED")]
		public const int ErrSvrProfileAdminRequired = (int) 40004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_INTERNAL_ERROR']"
		[Register ("ERR_SVR_PROFILE_INTERNAL_ERROR")]
		public const int ErrSvrProfileInternalError = (int) 40006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_INVALID_PARAMETERS']"
		[Register ("ERR_SVR_PROFILE_INVALID_PARAMETERS")]
		public const int ErrSvrProfileInvalidParameters = (int) 40001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_INVALID_VALUE_FORMAT']"
		[Register ("ERR_SVR_PROFILE_INVALID_VALUE_FORMAT")]
		public const int ErrSvrProfileInvalidValueFormat = (int) 40610;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_READ_PERMISSION_REQUIRED']"
		[Register ("ERR_SVR_PROFILE_READ_PERMISSION_REQUIRED")]
		public const int ErrSvrProfileReadPermissionRequired = (int) 40007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_SENSITIVE_TEXT']"
		[Register ("ERR_SVR_PROFILE_SENSITIVE_TEXT")]
		public const int ErrSvrProfileSensitiveText = (int) 40005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_SIZE_LIMIT']"
		[Register ("ERR_SVR_PROFILE_SIZE_LIMIT")]
		public const int ErrSvrProfileSizeLimit = (int) 40601;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_TAG_NOT_FOUND']"
		[Register ("ERR_SVR_PROFILE_TAG_NOT_FOUND")]
		public const int ErrSvrProfileTagNotFound = (int) 40009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_VALUE_ERROR']"
		[Register ("ERR_SVR_PROFILE_VALUE_ERROR")]
		public const int ErrSvrProfileValueError = (int) 40605;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_PROFILE_WRITE_PERMISSION_REQUIRED']"
		[Register ("ERR_SVR_PROFILE_WRITE_PERMISSION_REQUIRED")]
		public const int ErrSvrProfileWritePermissionRequired = (int) 40008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_ACCESS_DENY']"
		[Register ("ERR_SVR_RES_ACCESS_DENY")]
		public const int ErrSvrResAccessDeny = (int) 114001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_INVALID_FILE_MD5']"
		[Register ("ERR_SVR_RES_INVALID_FILE_MD5")]
		public const int ErrSvrResInvalidFileMd5 = (int) 115066;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_INVALID_PARAMETERS']"
		[Register ("ERR_SVR_RES_INVALID_PARAMETERS")]
		public const int ErrSvrResInvalidParameters = (int) 114011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_INVALID_PART_MD5']"
		[Register ("ERR_SVR_RES_INVALID_PART_MD5")]
		public const int ErrSvrResInvalidPartMd5 = (int) 115068;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_NOT_FOUND']"
		[Register ("ERR_SVR_RES_NOT_FOUND")]
		public const int ErrSvrResNotFound = (int) 114000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_READ_FAILED']"
		[Register ("ERR_SVR_RES_READ_FAILED")]
		public const int ErrSvrResReadFailed = (int) 114004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_SEND_CANCEL']"
		[Register ("ERR_SVR_RES_SEND_CANCEL")]
		public const int ErrSvrResSendCancel = (int) 114003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_SIZE_LIMIT']"
		[Register ("ERR_SVR_RES_SIZE_LIMIT")]
		public const int ErrSvrResSizeLimit = (int) 114002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_RES_TRANSFER_TIMEOUT']"
		[Register ("ERR_SVR_RES_TRANSFER_TIMEOUT")]
		public const int ErrSvrResTransferTimeout = (int) 114005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_A2_DOWN_INVALID']"
		[Register ("ERR_SVR_SSO_A2_DOWN_INVALID")]
		public const int ErrSvrSsoA2DownInvalid = (int) -10004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_A2_UP_INVALID']"
		[Register ("ERR_SVR_SSO_A2_UP_INVALID")]
		public const int ErrSvrSsoA2UpInvalid = (int) -10003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_APPID_BLACK_LIST']"
		[Register ("ERR_SVR_SSO_APPID_BLACK_LIST")]
		public const int ErrSvrSsoAppidBlackList = (int) -10110;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_APPID_WITHOUT_USING']"
		[Register ("ERR_SVR_SSO_APPID_WITHOUT_USING")]
		public const int ErrSvrSsoAppidWithoutUsing = (int) -10112;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_CLIENT_CLOSE']"
		[Register ("ERR_SVR_SSO_CLIENT_CLOSE")]
		public const int ErrSvrSsoClientClose = (int) -10104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_CMD_BLACK_LIST']"
		[Register ("ERR_SVR_SSO_CMD_BLACK_LIST")]
		public const int ErrSvrSsoCmdBlackList = (int) -10111;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_CONNECT_LIMIT']"
		[Register ("ERR_SVR_SSO_CONNECT_LIMIT")]
		public const int ErrSvrSsoConnectLimit = (int) -302;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_COOKIE_INVALID']"
		[Register ("ERR_SVR_SSO_COOKIE_INVALID")]
		public const int ErrSvrSsoCookieInvalid = (int) -10009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_D2KEY_WRONG']"
		[Register ("ERR_SVR_SSO_D2KEY_WRONG")]
		public const int ErrSvrSsoD2keyWrong = (int) -10106;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_D2_EXPIRED']"
		[Register ("ERR_SVR_SSO_D2_EXPIRED")]
		public const int ErrSvrSsoD2Expired = (int) -10001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_DISCONNECT']"
		[Register ("ERR_SVR_SSO_DISCONNECT")]
		public const int ErrSvrSsoDisconnect = (int) -10102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_DOWN_TIP']"
		[Register ("ERR_SVR_SSO_DOWN_TIP")]
		public const int ErrSvrSsoDownTip = (int) -10101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_EMPTY_KEY']"
		[Register ("ERR_SVR_SSO_EMPTY_KEY")]
		public const int ErrSvrSsoEmptyKey = (int) -10005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_FREQ_LIMIT']"
		[Register ("ERR_SVR_SSO_FREQ_LIMIT")]
		public const int ErrSvrSsoFreqLimit = (int) -10113;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_IDENTIFIER_INVALID']"
		[Register ("ERR_SVR_SSO_IDENTIFIER_INVALID")]
		public const int ErrSvrSsoIdentifierInvalid = (int) -10103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_MSFSDK_QUIT']"
		[Register ("ERR_SVR_SSO_MSFSDK_QUIT")]
		public const int ErrSvrSsoMsfsdkQuit = (int) -10105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_NO_IMEI_AND_A2']"
		[Register ("ERR_SVR_SSO_NO_IMEI_AND_A2")]
		public const int ErrSvrSsoNoImeiAndA2 = (int) -10008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_OVERLOAD']"
		[Register ("ERR_SVR_SSO_OVERLOAD")]
		public const int ErrSvrSsoOverload = (int) -10114;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_PACKET_WRONG']"
		[Register ("ERR_SVR_SSO_PACKET_WRONG")]
		public const int ErrSvrSsoPacketWrong = (int) -10109;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_PREPAID_ARREARS']"
		[Register ("ERR_SVR_SSO_PREPAID_ARREARS")]
		public const int ErrSvrSsoPrepaidArrears = (int) -10108;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_UIN_INVALID']"
		[Register ("ERR_SVR_SSO_UIN_INVALID")]
		public const int ErrSvrSsoUinInvalid = (int) -10006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_UNSURPPORT']"
		[Register ("ERR_SVR_SSO_UNSURPPORT")]
		public const int ErrSvrSsoUnsurpport = (int) -10107;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_VCODE']"
		[Register ("ERR_SVR_SSO_VCODE")]
		public const int ErrSvrSsoVcode = (int) -10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_SVR_SSO_VCODE_TIMEOUT']"
		[Register ("ERR_SVR_SSO_VCODE_TIMEOUT")]
		public const int ErrSvrSsoVcodeTimeout = (int) -10007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_TLSSDK_NOT_INITIALIZED']"
		[Register ("ERR_TLSSDK_NOT_INITIALIZED")]
		public const int ErrTlssdkNotInitialized = (int) 6024;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_TLSSDK_USER_NOT_FOUND']"
		[Register ("ERR_TLSSDK_USER_NOT_FOUND")]
		public const int ErrTlssdkUserNotFound = (int) 6025;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_TO_USER_INVALID']"
		[Register ("ERR_TO_USER_INVALID")]
		public const int ErrToUserInvalid = (int) 6011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_USER_CANCELED']"
		[Register ("ERR_USER_CANCELED")]
		public const int ErrUserCanceled = (int) 6222;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_USER_SIG_EXPIRED']"
		[Register ("ERR_USER_SIG_EXPIRED")]
		public const int ErrUserSigExpired = (int) 6206;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='ERR_WIFI_NEED_AUTH']"
		[Register ("ERR_WIFI_NEED_AUTH")]
		public const int ErrWifiNeedAuth = (int) 6221;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='GO_UNSEARCHABLE']"
		[Register ("GO_UNSEARCHABLE")]
		public const string GoUnsearchable = "UnSearchability";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='GO_VISIBLE']"
		[Register ("GO_VISIBLE")]
		public const string GoVisible = "Visibility";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='IMSDK_TIMEOUT']"
		[Register ("IMSDK_TIMEOUT")]
		public const int ImsdkTimeout = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='MEGA']"
		[Register ("MEGA")]
		public const long Mega = (long) 1048576;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='OFFLINE_C2C_SOUND_TAG']"
		[Register ("OFFLINE_C2C_SOUND_TAG")]
		public const string OfflineC2cSoundTag = "_C2C_SOUND";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='OFFLINE_GRP_SOUND_TAG']"
		[Register ("OFFLINE_GRP_SOUND_TAG")]
		public const string OfflineGrpSoundTag = "_GRP_SOUND";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='OFFLINE_IS_ENABLED_TAG']"
		[Register ("OFFLINE_IS_ENABLED_TAG")]
		public const string OfflineIsEnabledTag = "_IS_ENABLED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='OFFLINE_PUSH_SETTINGS_FILE']"
		[Register ("OFFLINE_PUSH_SETTINGS_FILE")]
		public const string OfflinePushSettingsFile = "OfflinePushSettings";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='betaServerAddress']"
		[Register ("betaServerAddress")]
		public static string BetaServerAddress {
			// Each read goes to the Java static field through JNI, so the value reflects any
			// change made from the Java side. Callers that need a stable value should read it
			// once.
			get {
				// GetObjectValue returns a local reference. TransferLocalRef hands ownership to
				// GetString, which frees it after copying the characters. A second delete here
				// would free it twice.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("betaServerAddress.Ljava/lang/String;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java static field for every user of the class in the process,
			// not just for this wrapper.
			set {
				// The managed string is copied into a new Java string. The IntPtr is a JNI local
				// reference that this setter owns and must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The field id uses the "name.descriptor" form. The descriptor
					// Ljava/lang/String; must match the Java field's type, or the lookup fails
					// when the property is set.
					_members.StaticFields.SetValue ("betaServerAddress.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
				} finally {
					// NewString created a local reference. It is deleted in finally so the
					// reference is freed even when SetValue throws. The Java field keeps its own
					// reference to the string, so deleting this local one does not clear the
					// field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='checkExpiresLogScreenOffCount']"
		[Register ("checkExpiresLogScreenOffCount")]
		public static int CheckExpiresLogScreenOffCount {
			// An int field needs no reference handling. The "I" descriptor must match the Java
			// field's int type.
			get {
				// The value is fetched from Java on every read, so two reads can differ if Java
				// code changes the field in between.
				return _members.StaticFields.GetInt32Value ("checkExpiresLogScreenOffCount.I");
			}
			// Writes go straight to the shared Java static field. There is no range check here, so
			// any int value is stored as given.
			set {
				// The "I" descriptor ties this setter to a Java int field. If the Java type
				// changes, this lookup fails at run time.
				_members.StaticFields.SetValue ("checkExpiresLogScreenOffCount.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/field[@name='testServerAddress']"
		[Register ("testServerAddress")]
		public static string TestServerAddress {
			// Same as the beta address: the value is read from the Java static field on every
			// access.
			get {
				// Ownership of the local reference passes to GetString through TransferLocalRef.
				// Each read creates a fresh managed string copy of the current Java value.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("testServerAddress.Ljava/lang/String;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Setting this replaces the process-wide Java static field.
			set {
				// Same ownership as the beta setter: this setter creates the local reference and
				// must delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The descriptor must match the Java field type exactly, or the field lookup
					// fails at run time.
					_members.StaticFields.SetValue ("testServerAddress.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
				} finally {
					// Same rule as the beta setter: the local reference from NewString is released
					// here, after SetValue has stored the string into the Java field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/constructor[@name='BaseConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived type or the runtime may already have bound a Java object through the base
			// constructor. In that case a second Java instance must not be created, or the first
			// handle would be replaced and leaked.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor takes zero arguments, so the argument array is empty. It
			// still has to match the "()V" signature passed below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			// GetType() is used, not typeof(BaseConstants), so a managed subclass gets its
			// Java-callable wrapper type created instead of the plain Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
			// The new object comes back as a local reference. TransferLocalRef makes this wrapper
			// take it over and turn it into the long-lived handle, so the local reference is not
			// leaked.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance must run after SetHandle, because it calls the Java constructor
			// on the object already bound to this wrapper. Swapping the two would construct an
			// object that has no managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='BaseConstants']/method[@name='convertErrorCode' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.utils.IMErrInfo']]"
		[Register ("convertErrorCode", "(Lcom/tencent/imsdk/utils/IMErrInfo;)V", "")]
		public static unsafe void ConvertErrorCode (Com.Tencent.Imsdk.Utils.IMErrInfo info)
		{
			// The id joins the Java method name and its JNI signature with a dot. It must match
			// the Java method exactly, or the lookup fails at run time rather than at compile
			// time.
			const string __id = "convertErrorCode.(Lcom/tencent/imsdk/utils/IMErrInfo;)V";
			// The try starts before the argument is built, so the KeepAlive in finally covers the
			// whole span in which the raw handle is in use.
			try {
				// One slot, matching the single IMErrInfo parameter in the JNI signature. The slot
				// count and the signature must change together.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null info is passed to Java as a zero handle, which reaches convertErrorCode
				// as a Java null. Nothing here checks for null, so what happens on null is decided
				// on the Java side.
				__args [0] = new JniArgumentValue ((object) info == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) info).Handle);
				// The call returns void, so any result reaches the caller only through changes
				// made to info on the Java side. A Java exception thrown here surfaces as a
				// managed exception, and the finally block still runs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// KeepAlive holds the managed wrapper until the native call returns. Without it,
				// the garbage collector could collect info after its Handle is read, and the Java
				// object could then be released while convertErrorCode is still using it.
				global::System.GC.KeepAlive (info);
			}
		}
	}
}
