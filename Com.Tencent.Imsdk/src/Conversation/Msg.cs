/*
 * Wraps a Java message object so .NET code can read and change it through JNI, and lets a managed
 * subclass override its members when Java calls them. Every member finds its Java method through
 * the one static _members table, using an id string made of the Java name and its JNI signature,
 * and passes arguments as JniArgumentValue slots in signature order. Calls run both ways: public
 * members call into Java, while each cb_ field, Get…Handler method and n_ method, tied together by
 * a Register attribute, route a Java call on an overriding subclass back into the managed virtual
 * member. A Java object must sit behind Handle, made by a constructor here or wrapped by the
 * runtime, before any instance member is used. The two static download methods need no instance
 * and cannot be overridden.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Tencent.Imsdk.Conversation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/conversation/Msg", DoNotGenerateAcw=true)]
	public class Msg : global::Java.Lang.Object {


		/// <summary>
		/// Returns the JNI class reference that _members resolved for the Java class; the new
		/// modifier hides the base member of the same name, so code in this class gets its own Java
		/// class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object does its own JNI lookups through this property, so they use
		/// this class's method table instead of the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks where this class sits in the hierarchy; the runtime
		/// compares an object's actual type with these values when it decides how to dispatch a
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Reports Msg as the managed type that matches the Java class resolved by _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper adopts the given reference or leaves it with the caller.
		/// </summary>
		protected Msg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member: it holds the Java class reference and caches each method ID
		/// under its id string on first use, so the class name given here must match the Java class
		/// exactly or every call fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/conversation/Msg", typeof (Msg));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/field[@name='DOWNLOAD_TYPE_AUDIO']"
		[Register ("DOWNLOAD_TYPE_AUDIO")]
		public const int DownloadTypeAudio = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/field[@name='DOWNLOAD_TYPE_FILE']"
		[Register ("DOWNLOAD_TYPE_FILE")]
		public const int DownloadTypeFile = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/field[@name='DOWNLOAD_TYPE_SNAPSHOT']"
		[Register ("DOWNLOAD_TYPE_SNAPSHOT")]
		public const int DownloadTypeSnapshot = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/field[@name='DOWNLOAD_TYPE_VIDEO']"
		[Register ("DOWNLOAD_TYPE_VIDEO")]
		public const int DownloadTypeVideo = (int) 2;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/constructor[@name='Msg' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Msg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself constructs the object and the runtime then builds this managed
			// peer, Handle is already set; returning here keeps a second Java object from being
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so any exception from the steps below reaches the caller
			// and Handle may be left unset.
			try {
				// GetType() instead of typeof(Msg) lets a managed subclass get an instance of its
				// own Java counterpart class; the result is a local reference to an object whose
				// constructor has not run yet.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Handle is set before the Java constructor runs so that an override called back
				// during construction finds this managed object; TransferLocalRef hands the local
				// reference over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated by
				// StartCreateInstance; the "()V" signature must be the same one used in that first
				// step.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Follows the same early return and three-step order as the public constructor, but the
		/// (J)V signature picks the Java constructor that takes one long, and cptr is passed
		/// through unchanged.
		/// </summary>
		[Register (".ctor", "(J)V", "")]
		protected unsafe Msg (long cptr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A one-slot stack array matching the (J)V signature; the same array goes to both
				// the start and finish steps, so both see the same cptr value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cptr);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java reaches when a managed subclass overrides Conversation; it stays
		/// null until the handler below is first asked for.
		/// </summary>
		static Delegate cb_getConversation;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the Conversation getter; the null
		/// check means the wrapping delegate is built once and then reused for every later
		/// registration.
		/// </summary>
		static Delegate GetGetConversationHandler ()
		{
			if (cb_getConversation == null)
				cb_getConversation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversation);
			return cb_getConversation;
		}

		/// <summary>
		/// Entry point from Java: finds the managed object for the Java this without adopting the
		/// reference, reads Conversation, which may be overridden, and returns a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetConversation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Conversation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getConversation' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMConversation Conversation {
			[Register ("getConversation", "()Lcom/tencent/imsdk/TIMConversation;", "GetGetConversationHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; _members
				// looks the method up by this exact text, so both halves must match the Java
				// class.
				const string __id = "getConversation.()Lcom/tencent/imsdk/TIMConversation;";
				try {
					// For a plain Msg the call dispatches virtually; for a managed subclass the
					// runtime calls Msg's own Java method instead, so an override that calls base
					// does not loop back into itself.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper adopt the returned local reference and
					// release it; if a managed peer already exists for that Java object, GetObject
					// can return it instead of making a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getCptr;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: the delegate is built on the first request and
		/// kept in cb_getCptr for later ones.
		/// </summary>
		static Delegate GetGetCptrHandler ()
		{
			if (cb_getCptr == null)
				cb_getCptr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCptr);
			return cb_getCptr;
		}

		/// <summary>
		/// Returns the value of the possibly overridden Cptr straight to Java; a long needs no
		/// reference handling on the way back.
		/// </summary>
		static long n_GetCptr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cptr;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getCptr' and count(parameter)=0]"
		public virtual unsafe long Cptr {
			[Register ("getCptr", "()J", "GetGetCptrHandler")]
			get {
				const string __id = "getCptr.()J";
				try {
					// The Java long maps directly to a C# long, so the result is returned without
					// conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getCustomInt;
#pragma warning disable 0169
		static Delegate GetGetCustomIntHandler ()
		{
			if (cb_getCustomInt == null)
				cb_getCustomInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCustomInt);
			return cb_getCustomInt;
		}

		/// <summary>
		/// Forwards a Java call to the managed CustomInt getter; an int crosses JNI by value, so
		/// nothing is released afterwards.
		/// </summary>
		static int n_GetCustomInt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CustomInt;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getCustomInt' and count(parameter)=0]"
		public virtual unsafe int CustomInt {
			[Register ("getCustomInt", "()I", "GetGetCustomIntHandler")]
			get {
				const string __id = "getCustomInt.()I";
				try {
					// The "()I" part of the id is what selects the int-returning invoke method;
					// changing one without the other breaks the lookup.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getCustomStr;
#pragma warning disable 0169
		static Delegate GetGetCustomStrHandler ()
		{
			if (cb_getCustomStr == null)
				cb_getCustomStr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomStr);
			return cb_getCustomStr;
		}

		/// <summary>
		/// Java expects a Java string back, so the managed CustomStr value is turned into one
		/// before returning.
		/// </summary>
		static IntPtr n_GetCustomStr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value and returns it as a local
			// reference that the Java caller receives.
			return JNIEnv.NewString (__this.CustomStr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getCustomStr' and count(parameter)=0]"
		public virtual unsafe string CustomStr {
			[Register ("getCustomStr", "()Ljava/lang/String;", "GetGetCustomStrHandler")]
			get {
				const string __id = "getCustomStr.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the returned Java string into a .NET string and, under
					// TransferLocalRef, deletes the local reference once it has been read.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupAtUserList;
#pragma warning disable 0169
		static Delegate GetGetGroupAtUserListHandler ()
		{
			if (cb_getGroupAtUserList == null)
				cb_getGroupAtUserList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupAtUserList);
			return cb_getGroupAtUserList;
		}

		/// <summary>
		/// Java calls this when a subclass overrides GroupAtUserList; whichever IList
		/// implementation the override returns is converted to a Java list handle.
		/// </summary>
		static IntPtr n_GetGroupAtUserList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives back a local reference, which the Java caller then owns.
			return JavaList<string>.ToLocalJniHandle (__this.GroupAtUserList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getGroupAtUserList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> GroupAtUserList {
			[Register ("getGroupAtUserList", "()Ljava/util/List;", "GetGetGroupAtUserListHandler")]
			get {
				const string __id = "getGroupAtUserList.()Ljava/util/List;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list as an IList<string> backed by the Java object,
					// adopting the local reference through TransferLocalRef.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isPeerReaded;
#pragma warning disable 0169
		static Delegate GetIsPeerReadedHandler ()
		{
			if (cb_isPeerReaded == null)
				cb_isPeerReaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPeerReaded);
			return cb_isPeerReaded;
		}

		/// <summary>
		/// Reads the possibly overridden IsPeerReaded and gives Java the bool directly.
		/// </summary>
		static bool n_IsPeerReaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPeerReaded;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='isPeerReaded' and count(parameter)=0]"
		public virtual unsafe bool IsPeerReaded {
			[Register ("isPeerReaded", "()Z", "GetIsPeerReadedHandler")]
			get {
				const string __id = "isPeerReaded.()Z";
				try {
					// The Java boolean arrives as a C# bool; no reference is involved, so nothing
					// is released.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isRead;
#pragma warning disable 0169
		static Delegate GetIsReadHandler ()
		{
			if (cb_isRead == null)
				cb_isRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRead);
			return cb_isRead;
		}

		/// <summary>
		/// Same path as n_IsPeerReaded, but for IsRead: resolve the peer, read the property, return
		/// the bool.
		/// </summary>
		static bool n_IsRead (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRead;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='isRead' and count(parameter)=0]"
		public virtual unsafe bool IsRead {
			[Register ("isRead", "()Z", "GetIsReadHandler")]
			get {
				const string __id = "isRead.()Z";
				try {
					// Calls the Java isRead method; a subclass override of IsRead is not what runs
					// here, because the runtime makes this a direct call to Msg's Java method for
					// subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isSelf;
#pragma warning disable 0169
		static Delegate GetIsSelfHandler ()
		{
			if (cb_isSelf == null)
				cb_isSelf = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelf);
			return cb_isSelf;
		}

		/// <summary>
		/// Forwards Java's isSelf call to the managed IsSelf property of the peer object.
		/// </summary>
		static bool n_IsSelf (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelf;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='isSelf' and count(parameter)=0]"
		public virtual unsafe bool IsSelf {
			[Register ("isSelf", "()Z", "GetIsSelfHandler")]
			get {
				const string __id = "isSelf.()Z";
				try {
					// Returns the Java boolean unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getMessageLocator;
#pragma warning disable 0169
		static Delegate GetGetMessageLocatorHandler ()
		{
			if (cb_getMessageLocator == null)
				cb_getMessageLocator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageLocator);
			return cb_getMessageLocator;
		}

		/// <summary>
		/// Returns the possibly overridden MessageLocator to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMessageLocator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageLocator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getMessageLocator' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator MessageLocator {
			[Register ("getMessageLocator", "()Lcom/tencent/imsdk/ext/message/TIMMessageLocator;", "GetGetMessageLocatorHandler")]
			get {
				const string __id = "getMessageLocator.()Lcom/tencent/imsdk/ext/message/TIMMessageLocator;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned locator reference is adopted by the wrapper through
					// TransferLocalRef, so no local reference is left behind after the call.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getOfflinePushInfo;
#pragma warning disable 0169
		static Delegate GetGetOfflinePushInfoHandler ()
		{
			if (cb_getOfflinePushInfo == null)
				cb_getOfflinePushInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOfflinePushInfo);
			return cb_getOfflinePushInfo;
		}

		/// <summary>
		/// Java reaches this through the getter's handler when a subclass overrides
		/// OfflinePushInfo; the settings object goes back as a local reference.
		/// </summary>
		static IntPtr n_GetOfflinePushInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OfflinePushInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter has its own cached delegate and handler, because Java sees getOfflinePushInfo
		/// and setOfflinePushInfo as two separate methods.
		/// </summary>
		static Delegate cb_setOfflinePushInfo_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_;
#pragma warning disable 0169
		static Delegate GetSetOfflinePushInfo_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_Handler ()
		{
			if (cb_setOfflinePushInfo_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_ == null)
				cb_setOfflinePushInfo_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOfflinePushInfo_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_);
			return cb_setOfflinePushInfo_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_;
		}

		/// <summary>
		/// Wraps the incoming settings handle without adopting it, since the Java caller still
		/// holds that reference, then assigns through the property so a setter override runs.
		/// </summary>
		static void n_SetOfflinePushInfo_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var settings = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.OfflinePushInfo = settings;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getOfflinePushInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings OfflinePushInfo {
			[Register ("getOfflinePushInfo", "()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;", "GetGetOfflinePushInfoHandler")]
			get {
				const string __id = "getOfflinePushInfo.()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// This Register attribute sits on the set accessor, so overriding only the setter
			// registers only the setter's handler.
			[Register ("setOfflinePushInfo", "(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;)V", "GetSetOfflinePushInfo_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_Handler")]
			set {
				const string __id = "setOfflinePushInfo.(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, which Java receives as null; otherwise
					// the wrapper's Handle is passed directly.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle crosses into Java, so KeepAlive holds the managed
					// wrapper, and with it the Java reference it owns, until the call has
					// returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getRecvFlag;
#pragma warning disable 0169
		static Delegate GetGetRecvFlagHandler ()
		{
			if (cb_getRecvFlag == null)
				cb_getRecvFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecvFlag);
			return cb_getRecvFlag;
		}

		/// <summary>
		/// Passes the managed RecvFlag value to Java as an int.
		/// </summary>
		static int n_GetRecvFlag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecvFlag;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getRecvFlag' and count(parameter)=0]"
		public virtual unsafe int RecvFlag {
			[Register ("getRecvFlag", "()I", "GetGetRecvFlagHandler")]
			get {
				const string __id = "getRecvFlag.()I";
				try {
					// The int comes from Java unchanged; this class gives its values no meaning.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSender;
#pragma warning disable 0169
		static Delegate GetGetSenderHandler ()
		{
			if (cb_getSender == null)
				cb_getSender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSender);
			return cb_getSender;
		}

		/// <summary>
		/// Turns the managed Sender string into a Java string local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetSender (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sender);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getSender' and count(parameter)=0]"
		public virtual unsafe string Sender {
			[Register ("getSender", "()Ljava/lang/String;", "GetGetSenderHandler")]
			get {
				const string __id = "getSender.()Ljava/lang/String;";
				try {
					// The Java string is read into a .NET string and its local reference is
					// deleted through TransferLocalRef.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSenderFaceUrl;
#pragma warning disable 0169
		static Delegate GetGetSenderFaceUrlHandler ()
		{
			if (cb_getSenderFaceUrl == null)
				cb_getSenderFaceUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSenderFaceUrl);
			return cb_getSenderFaceUrl;
		}

		/// <summary>
		/// Like n_GetSender, but for SenderFaceUrl: resolve the peer, read the property, return a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetSenderFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SenderFaceUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getSenderFaceUrl' and count(parameter)=0]"
		public virtual unsafe string SenderFaceUrl {
			[Register ("getSenderFaceUrl", "()Ljava/lang/String;", "GetGetSenderFaceUrlHandler")]
			get {
				const string __id = "getSenderFaceUrl.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the Java string result and releases its local reference in the same
					// step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSenderGroupMemberProfile;
#pragma warning disable 0169
		static Delegate GetGetSenderGroupMemberProfileHandler ()
		{
			if (cb_getSenderGroupMemberProfile == null)
				cb_getSenderGroupMemberProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSenderGroupMemberProfile);
			return cb_getSenderGroupMemberProfile;
		}

		/// <summary>
		/// Returns the managed SenderGroupMemberProfile to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSenderGroupMemberProfile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SenderGroupMemberProfile);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getSenderGroupMemberProfile' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupMemberInfo SenderGroupMemberProfile {
			[Register ("getSenderGroupMemberProfile", "()Lcom/tencent/imsdk/TIMGroupMemberInfo;", "GetGetSenderGroupMemberProfileHandler")]
			get {
				const string __id = "getSenderGroupMemberProfile.()Lcom/tencent/imsdk/TIMGroupMemberInfo;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The profile's local reference is adopted by the wrapper, so repeated reads
					// do not pile up local references.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupMemberInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSenderNickname;
#pragma warning disable 0169
		static Delegate GetGetSenderNicknameHandler ()
		{
			if (cb_getSenderNickname == null)
				cb_getSenderNickname = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSenderNickname);
			return cb_getSenderNickname;
		}

		/// <summary>
		/// Converts the managed SenderNickname into a Java string for the caller.
		/// </summary>
		static IntPtr n_GetSenderNickname (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SenderNickname);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getSenderNickname' and count(parameter)=0]"
		public virtual unsafe string SenderNickname {
			[Register ("getSenderNickname", "()Ljava/lang/String;", "GetGetSenderNicknameHandler")]
			get {
				const string __id = "getSenderNickname.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same string handling as Sender and SenderFaceUrl: read into .NET, then
					// delete the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_addElem_Lcom_tencent_imsdk_TIMElem_;
#pragma warning disable 0169
		static Delegate GetAddElem_Lcom_tencent_imsdk_TIMElem_Handler ()
		{
			if (cb_addElem_Lcom_tencent_imsdk_TIMElem_ == null)
				cb_addElem_Lcom_tencent_imsdk_TIMElem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_AddElem_Lcom_tencent_imsdk_TIMElem_);
			return cb_addElem_Lcom_tencent_imsdk_TIMElem_;
		}

		/// <summary>
		/// Java reaches this when a subclass overrides AddElem; the element and the int result both
		/// pass straight through.
		/// </summary>
		static int n_AddElem_Lcom_tencent_imsdk_TIMElem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elem)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element handle belongs to the Java caller; DoNotTransfer means the wrapper
			// neither deletes nor adopts it.
			var elem = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElem> (native_elem, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.AddElem (elem);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='addElem' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMElem']]"
		[Register ("addElem", "(Lcom/tencent/imsdk/TIMElem;)I", "GetAddElem_Lcom_tencent_imsdk_TIMElem_Handler")]
		public virtual unsafe int AddElem (global::Com.Tencent.Imsdk.TIMElem elem)
		{
			const string __id = "addElem.(Lcom/tencent/imsdk/TIMElem;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null elem is sent as a zero handle, which Java sees as null; otherwise only
				// the element's Handle is passed.
				__args [0] = new JniArgumentValue ((elem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) elem).Handle);
				// The int result comes back from Java unchanged; this class gives it no meaning.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps elem's managed wrapper alive until Java returns, because only its raw
				// handle was passed.
				global::System.GC.KeepAlive (elem);
			}
		}

		static Delegate cb_convertToImportedMsg;
#pragma warning disable 0169
		static Delegate GetConvertToImportedMsgHandler ()
		{
			if (cb_convertToImportedMsg == null)
				cb_convertToImportedMsg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ConvertToImportedMsg);
			return cb_convertToImportedMsg;
		}

		/// <summary>
		/// Calls the possibly overridden ConvertToImportedMsg and returns its bool result to Java.
		/// </summary>
		static bool n_ConvertToImportedMsg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ConvertToImportedMsg ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='convertToImportedMsg' and count(parameter)=0]"
		[Register ("convertToImportedMsg", "()Z", "GetConvertToImportedMsgHandler")]
		public virtual unsafe bool ConvertToImportedMsg ()
		{
			const string __id = "convertToImportedMsg.()Z";
			try {
				// Takes no arguments, so no argument array is built; the Java boolean is returned
				// as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_copyFrom_Lcom_tencent_imsdk_conversation_Msg_;
#pragma warning disable 0169
		static Delegate GetCopyFrom_Lcom_tencent_imsdk_conversation_Msg_Handler ()
		{
			if (cb_copyFrom_Lcom_tencent_imsdk_conversation_Msg_ == null)
				cb_copyFrom_Lcom_tencent_imsdk_conversation_Msg_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CopyFrom_Lcom_tencent_imsdk_conversation_Msg_);
			return cb_copyFrom_Lcom_tencent_imsdk_conversation_Msg_;
		}

		/// <summary>
		/// Both Java handles are wrapped without adopting them: the one for this object and the one
		/// for the Msg argument.
		/// </summary>
		static bool n_CopyFrom_Lcom_tencent_imsdk_conversation_Msg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the argument handle is zero, GetObject is given a null reference and the override
			// receives the result as msg.
			var msg = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (native_msg, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CopyFrom (msg);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='copyFrom' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.conversation.Msg']]"
		[Register ("copyFrom", "(Lcom/tencent/imsdk/conversation/Msg;)Z", "GetCopyFrom_Lcom_tencent_imsdk_conversation_Msg_Handler")]
		public virtual unsafe bool CopyFrom (global::Com.Tencent.Imsdk.Conversation.Msg msg)
		{
			const string __id = "copyFrom.(Lcom/tencent/imsdk/conversation/Msg;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the argument's handle goes to Java, and a null msg is sent as a Java null.
				__args [0] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the argument's wrapper alive until Java has finished with the handle taken
				// from it.
				global::System.GC.KeepAlive (msg);
			}
		}

		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Runs the possibly overridden Delete on the managed peer; nothing is returned to Java.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			const string __id = "delete.()V";
			try {
				// Calls only the Java delete method; the managed wrapper keeps its Handle
				// afterwards, and releasing that reference is left to Dispose.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='downloadToFile' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.tencent.imsdk.TIMValueCallBack&lt;java.lang.Integer&gt;'] and parameter[5][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("downloadToFile", "(ILjava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;Lcom/tencent/imsdk/TIMCallBack;)V", "")]
		public static unsafe void DownloadToFile (int type, string url, string path, global::Com.Tencent.Imsdk.ITIMValueCallBack progressCb, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			// Both strings become Java local references before the try block, so the finally block
			// can delete them whatever the Java call does.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				const string __id = "downloadToFile.(ILjava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;Lcom/tencent/imsdk/TIMCallBack;)V";
				// Five slots in the order of the JNI signature: type, url, path, progress
				// callback, completion callback; reordering them would hand Java values of the
				// wrong kind.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// type is forwarded unchanged; nothing here checks it against the DOWNLOAD_TYPE
				// constants, such as DownloadTypeVideo, which is 2.
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (native_path);
				// Each callback interface is cast to Java.Lang.Object to reach its handle, so an
				// implementation that does not derive from Java.Lang.Object fails here with
				// InvalidCastException; a null callback is sent as a Java null.
				__args [3] = new JniArgumentValue ((progressCb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressCb).Handle);
				__args [4] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// A static call through StaticMethods: no instance and no virtual dispatch, which
				// matches the empty connector in the Register attribute, since no managed override
				// can exist.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Local references are deleted even when Java throws, so repeated calls do not
				// fill the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_path);
				// KeepAlive covers only the span of this call; it keeps each callback wrapper, and
				// the handle taken from it above, valid until Java returns.
				global::System.GC.KeepAlive (progressCb);
				global::System.GC.KeepAlive (cb);
			}
		}

		static Delegate cb_elemSize;
#pragma warning disable 0169
		static Delegate GetElemSizeHandler ()
		{
			if (cb_elemSize == null)
				cb_elemSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ElemSize);
			return cb_elemSize;
		}

		/// <summary>
		/// Returns the possibly overridden ElemSize result to Java as an int.
		/// </summary>
		static int n_ElemSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ElemSize ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='elemSize' and count(parameter)=0]"
		[Register ("elemSize", "()I", "GetElemSizeHandler")]
		public virtual unsafe int ElemSize ()
		{
			const string __id = "elemSize.()I";
			try {
				// The count comes from Java as an int; GetElement does not check its index against
				// this value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getElement_I;
#pragma warning disable 0169
		static Delegate GetGetElement_IHandler ()
		{
			if (cb_getElement_I == null)
				cb_getElement_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetElement_I);
			return cb_getElement_I;
		}

		/// <summary>
		/// Returns the element chosen by the possibly overridden GetElement as a new local
		/// reference; i arrives as a plain int.
		/// </summary>
		static IntPtr n_GetElement_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetElement (i));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getElement' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getElement", "(I)Lcom/tencent/imsdk/TIMElem;", "GetGetElement_IHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMElem GetElement (int i)
		{
			const string __id = "getElement.(I)Lcom/tencent/imsdk/TIMElem;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// i goes to Java unchecked; how an index outside the element range is handled is
				// up to the Java method, and a Java exception thrown there surfaces here as a
				// managed exception.
				__args [0] = new JniArgumentValue (i);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The element reference is adopted through TransferLocalRef, and an existing
				// managed peer for the same Java object may be returned.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		static Delegate GetGetSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Wraps the callback handle without adopting it and passes it to the possibly overridden
		/// GetSenderProfile.
		/// </summary>
		static void n_GetSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.GetSenderProfile (callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='getSenderProfile' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMValueCallBack&lt;com.tencent.imsdk.friendship.TIMUserProfile&gt;']]"
		[Register ("getSenderProfile", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetSenderProfile_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetSenderProfile (global::Com.Tencent.Imsdk.ITIMValueCallBack callBack)
		{
			const string __id = "getSenderProfile.(Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The profile comes back through callBack, not as a return value; the method
				// itself returns as soon as Java's getSenderProfile does.
				__args [0] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive until Java returns, since Java received only
				// its handle.
				global::System.GC.KeepAlive (callBack);
			}
		}

		static Delegate cb_lifetime;
#pragma warning disable 0169
		static Delegate GetLifetimeHandler ()
		{
			if (cb_lifetime == null)
				cb_lifetime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Lifetime);
			return cb_lifetime;
		}

		/// <summary>
		/// Forwards Java's lifetime call to the managed Lifetime method and returns the long.
		/// </summary>
		static long n_Lifetime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Lifetime ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='lifetime' and count(parameter)=0]"
		[Register ("lifetime", "()J", "GetLifetimeHandler")]
		public virtual unsafe long Lifetime ()
		{
			const string __id = "lifetime.()J";
			try {
				// Returns a long, while SetLifetime takes an int, so a value read here cannot
				// always be passed back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_msgid;
#pragma warning disable 0169
		static Delegate GetMsgidHandler ()
		{
			if (cb_msgid == null)
				cb_msgid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Msgid);
			return cb_msgid;
		}

		/// <summary>
		/// Converts the managed Msgid string into a Java string local reference for the caller.
		/// </summary>
		static IntPtr n_Msgid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Msgid ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='msgid' and count(parameter)=0]"
		[Register ("msgid", "()Ljava/lang/String;", "GetMsgidHandler")]
		public virtual unsafe string Msgid ()
		{
			const string __id = "msgid.()Ljava/lang/String;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string into .NET and deletes its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_priority;
#pragma warning disable 0169
		static Delegate GetPriorityHandler ()
		{
			if (cb_priority == null)
				cb_priority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Priority);
			return cb_priority;
		}

		/// <summary>
		/// Returns the possibly overridden Priority value to Java as an int.
		/// </summary>
		static int n_Priority (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Priority ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='priority' and count(parameter)=0]"
		[Register ("priority", "()I", "GetPriorityHandler")]
		public virtual unsafe int Priority ()
		{
			const string __id = "priority.()I";
			try {
				// The int comes back from Java unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_rand;
#pragma warning disable 0169
		static Delegate GetRandHandler ()
		{
			if (cb_rand == null)
				cb_rand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Rand);
			return cb_rand;
		}

		/// <summary>
		/// Forwards Java's rand call to the managed Rand method and returns the long.
		/// </summary>
		static long n_Rand (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rand ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='rand' and count(parameter)=0]"
		[Register ("rand", "()J", "GetRandHandler")]
		public virtual unsafe long Rand ()
		{
			const string __id = "rand.()J";
			try {
				// The Java long is returned as it is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Calls the possibly overridden Remove and returns its bool to Java.
		/// </summary>
		static bool n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Remove ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()Z", "GetRemoveHandler")]
		public virtual unsafe bool Remove ()
		{
			const string __id = "remove.()Z";
			try {
				// Calls the Java remove method; like Delete, it leaves this wrapper's Handle in
				// place.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='requestDownloadUrl' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.tencent.imsdk.TIMValueCallBack&lt;java.lang.String&gt;']]"
		[Register ("requestDownloadUrl", "(IILjava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V", "")]
		public static unsafe void RequestDownloadUrl (int type, int businessId, string uuid, global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			// The uuid becomes a Java local reference before the try block, so the finally block
			// always deletes it.
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				const string __id = "requestDownloadUrl.(IILjava/lang/String;Lcom/tencent/imsdk/TIMValueCallBack;)V";
				// Four slots in signature order: type, businessId, uuid, callback; both ints are
				// passed unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (businessId);
				__args [2] = new JniArgumentValue (native_uuid);
				// The callback interface must derive from Java.Lang.Object for this cast to
				// succeed; a null callback is sent as a Java null.
				__args [3] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the uuid reference even when Java throws, and keeps the callback wrapper
				// alive until the call has returned.
				JNIEnv.DeleteLocalRef (native_uuid);
				global::System.GC.KeepAlive (cb);
			}
		}

		static Delegate cb_seq;
#pragma warning disable 0169
		static Delegate GetSeqHandler ()
		{
			if (cb_seq == null)
				cb_seq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Seq);
			return cb_seq;
		}

		/// <summary>
		/// Forwards Java's seq call to the managed Seq method and returns the long.
		/// </summary>
		static long n_Seq (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Seq ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='seq' and count(parameter)=0]"
		[Register ("seq", "()J", "GetSeqHandler")]
		public virtual unsafe long Seq ()
		{
			const string __id = "seq.()J";
			try {
				// The Java long is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setCustomInt_I;
#pragma warning disable 0169
		static Delegate GetSetCustomInt_IHandler ()
		{
			if (cb_setCustomInt_I == null)
				cb_setCustomInt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetCustomInt_I);
			return cb_setCustomInt_I;
		}

		/// <summary>
		/// Passes the int from Java to the possibly overridden SetCustomInt and returns its bool.
		/// </summary>
		static bool n_SetCustomInt_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetCustomInt (value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='setCustomInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCustomInt", "(I)Z", "GetSetCustomInt_IHandler")]
		public virtual unsafe bool SetCustomInt (int value)
		{
			const string __id = "setCustomInt.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value crosses JNI as a plain int; the bool result comes back from Java
				// unchanged.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setCustomStr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomStr_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomStr_Ljava_lang_String_ == null)
				cb_setCustomStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCustomStr_Ljava_lang_String_);
			return cb_setCustomStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument into .NET without deleting the caller's reference, then
		/// calls the possibly overridden SetCustomStr.
		/// </summary>
		static bool n_SetCustomStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetCustomStr (value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='setCustomStr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCustomStr", "(Ljava/lang/String;)Z", "GetSetCustomStr_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCustomStr (string value)
		{
			// Creates a Java string from value before the try block so the finally block can
			// delete it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				const string __id = "setCustomStr.(Ljava/lang/String;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// No KeepAlive is needed here: the Java string is a separate object made by
				// NewString, and its local reference is released once Java returns.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_setGroupAtUserList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetGroupAtUserList_Ljava_util_List_Handler ()
		{
			if (cb_setGroupAtUserList_Ljava_util_List_ == null)
				cb_setGroupAtUserList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetGroupAtUserList_Ljava_util_List_);
			return cb_setGroupAtUserList_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list as an IList&lt;string&gt; without adopting the reference,
		/// then calls the possibly overridden SetGroupAtUserList.
		/// </summary>
		static bool n_SetGroupAtUserList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userList)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> userList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_userList, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetGroupAtUserList (userList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='setGroupAtUserList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setGroupAtUserList", "(Ljava/util/List;)Z", "GetSetGroupAtUserList_Ljava_util_List_Handler")]
		public virtual unsafe bool SetGroupAtUserList (global::System.Collections.Generic.IList<string> userList)
		{
			// Converts userList, whatever IList implementation it is, into a Java list local
			// reference before the try block.
			IntPtr native_userList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (userList);
			try {
				const string __id = "setGroupAtUserList.(Ljava/util/List;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userList);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the list's local reference even when Java throws.
				JNIEnv.DeleteLocalRef (native_userList);
				// Keeps userList alive until the call returns, since it may be a Java-backed list
				// whose handle was reused.
				global::System.GC.KeepAlive (userList);
			}
		}

		static Delegate cb_setLifetime_I;
#pragma warning disable 0169
		static Delegate GetSetLifetime_IHandler ()
		{
			if (cb_setLifetime_I == null)
				cb_setLifetime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLifetime_I);
			return cb_setLifetime_I;
		}

		/// <summary>
		/// Passes the int duration to the possibly overridden SetLifetime; nothing goes back to
		/// Java.
		/// </summary>
		static void n_SetLifetime_I (IntPtr jnienv, IntPtr native__this, int duration)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLifetime (duration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='setLifetime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLifetime", "(I)V", "GetSetLifetime_IHandler")]
		public virtual unsafe void SetLifetime (int duration)
		{
			const string __id = "setLifetime.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// duration is an int here, while Lifetime() returns a long.
				__args [0] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setPriority_I;
#pragma warning disable 0169
		static Delegate GetSetPriority_IHandler ()
		{
			if (cb_setPriority_I == null)
				cb_setPriority_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPriority_I);
			return cb_setPriority_I;
		}

		/// <summary>
		/// Passes the int priority from Java to the possibly overridden SetPriority.
		/// </summary>
		static void n_SetPriority_I (IntPtr jnienv, IntPtr native__this, int priority)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPriority (priority);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPriority", "(I)V", "GetSetPriority_IHandler")]
		public virtual unsafe void SetPriority (int priority)
		{
			const string __id = "setPriority.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is forwarded unchanged; this class does not check its range.
				__args [0] = new JniArgumentValue (priority);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setSender_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSender_Ljava_lang_String_Handler ()
		{
			if (cb_setSender_Ljava_lang_String_ == null)
				cb_setSender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetSender_Ljava_lang_String_);
			return cb_setSender_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java sender string into .NET, leaves the caller's reference in place, and
		/// returns the bool from SetSender.
		/// </summary>
		static bool n_SetSender_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sender)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sender = JNIEnv.GetString (native_sender, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSender (sender);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='setSender' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSender", "(Ljava/lang/String;)Z", "GetSetSender_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSender (string sender)
		{
			// Makes a Java string from sender before the try block so it is always deleted below.
			IntPtr native_sender = JNIEnv.NewString (sender);
			try {
				const string __id = "setSender.(Ljava/lang/String;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sender);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the sender string reference once Java returns, whether or not it threw.
				JNIEnv.DeleteLocalRef (native_sender);
			}
		}

		static Delegate cb_setTimestamp_J;
#pragma warning disable 0169
		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		/// <summary>
		/// Passes the long from Java to the possibly overridden SetTimestamp and returns its bool.
		/// </summary>
		static bool n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetTimestamp (timestamp);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='setTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setTimestamp", "(J)Z", "GetSetTimestamp_JHandler")]
		public virtual unsafe bool SetTimestamp (long timestamp)
		{
			const string __id = "setTimestamp.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// timestamp crosses JNI as a long, unchanged; the units are whatever the Java
				// method expects.
				__args [0] = new JniArgumentValue (timestamp);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_status;
#pragma warning disable 0169
		static Delegate GetStatusHandler ()
		{
			if (cb_status == null)
				cb_status = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Status);
			return cb_status;
		}

		/// <summary>
		/// Returns the possibly overridden Status value to Java as an int.
		/// </summary>
		static int n_Status (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='status' and count(parameter)=0]"
		[Register ("status", "()I", "GetStatusHandler")]
		public virtual unsafe int Status ()
		{
			const string __id = "status.()I";
			try {
				// The int comes back from Java unchanged; this class gives its values no meaning.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_time;
#pragma warning disable 0169
		static Delegate GetTimeHandler ()
		{
			if (cb_time == null)
				cb_time = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Time);
			return cb_time;
		}

		/// <summary>
		/// Forwards Java's time call to the managed Time method and returns the long.
		/// </summary>
		static long n_Time (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='time' and count(parameter)=0]"
		[Register ("time", "()J", "GetTimeHandler")]
		public virtual unsafe long Time ()
		{
			const string __id = "time.()J";
			try {
				// Returns the Java long as is; SetTimestamp takes the same type.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_uniqueid;
#pragma warning disable 0169
		static Delegate GetUniqueidHandler ()
		{
			if (cb_uniqueid == null)
				cb_uniqueid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Uniqueid);
			return cb_uniqueid;
		}

		/// <summary>
		/// Forwards Java's uniqueid call to the managed Uniqueid method and returns the long.
		/// </summary>
		static long n_Uniqueid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Conversation.Msg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Uniqueid ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/class[@name='Msg']/method[@name='uniqueid' and count(parameter)=0]"
		[Register ("uniqueid", "()J", "GetUniqueidHandler")]
		public virtual unsafe long Uniqueid ()
		{
			const string __id = "uniqueid.()J";
			try {
				// The Java long is returned unchanged, the same as the other long-valued members
				// Seq, Rand and Lifetime.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
