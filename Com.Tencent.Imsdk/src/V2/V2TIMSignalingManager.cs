/*
 * Lets .NET code subclass an abstract Java signaling manager class so that Java calls land in
 * managed overrides. Each Java method has four parts: a cached static delegate, a getter that
 * builds that delegate on first use, a static n_ marshaller that turns the raw JNI arguments into
 * managed values and calls the abstract member, and the abstract member itself, whose Register
 * attribute ties the Java name and signature to the getter's name. All shared state is static:
 * _members describes the Java type for every lookup, and each cb_ field, once set, is reused for
 * every later request. Return values go back to Java as new JNI handles.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSignalingManager", DoNotGenerateAcw=true)]
	public abstract class V2TIMSignalingManager : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class that _members resolved; new hides the inherited class_ref, so
		/// code in this type reaches this class and not the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Interop runtime this type's member table, so instance method and
		/// constructor lookups on any instance use the Java class named in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and its managed type from
		/// the same _members table as class_ref, so the base class reads one consistent description
		/// of this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Creates a managed peer around a Java object that already exists; transfer states whether
		/// this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected V2TIMSignalingManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java class, keyed by its JNI name and tied to this managed type.
		/// Every property above and the default constructor read it, and as a static readonly field
		/// it is set up before any of them run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSignalingManager", typeof (V2TIMSignalingManager));

		/// <summary>
		/// Builds a new Java instance for an object created from .NET. The base call starts with
		/// IntPtr.Zero and DoNotTransfer, so nothing is owned until the steps below bind a handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMSignalingManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound at this point, a Java instance already backs this
			// object, so the constructor stops here and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() rather than this class means a subclass is created as its own
			// registered Java type, using the no-argument signature ()V.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the returned reference before the Java constructor runs; TransferLocalRef
			// hands ownership of that local reference to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the instance just bound; it has to follow SetHandle
			// because it works on this object's Handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached native-callback delegate for accept; null until its getter first runs, then
		/// reused. The same field, getter and n_ marshaller pattern repeats for every method below.
		/// </summary>
		static Delegate? cb_accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// No managed code here calls this getter; the runtime finds it through the name given in
		/// the Register attribute on Accept when it binds the Java method, and takes the delegate
		/// it returns.
		/// </summary>
		static Delegate GetAccept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// The cast to _JniMarshal_PPLLL_V fixes the native shape: two pointers for the JNI
			// environment and the Java this, then three references for the two strings and the
			// callback, with a void result.
			if (cb_accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ is null)
				cb_accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached delegate, so every later request gets the same instance.
			return cb_accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Entry point Java reaches when accept is called on a managed subclass. Every handle is
		/// read with DoNotTransfer because the references belong to the calling JNI frame and must
		/// not be released here.
		/// </summary>
		static void n_Accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Finds the managed object behind the Java this; the null-forgiving ! reflects that an
			// instance method call always has a receiver.
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback handle becomes the managed IV2TIMCallback peer that the override
			// receives.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the subclass's Accept; it returns void, so nothing goes back
			// to Java.
			__this.Accept (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='accept' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("accept", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetAccept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void Accept (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		/// <summary>
		/// Cached delegate for addInvitedSignaling, built by the getter below and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_addInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetAddInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// _JniMarshal_PPLL_V: environment and this pointers, then the signaling-info and
			// callback references, with a void result.
			if (cb_addInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ is null)
				cb_addInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_addInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Wraps both reference arguments as their managed peers and forwards them unchanged to
		/// AddInvitedSignaling.
		/// </summary>
		static void n_AddInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddInvitedSignaling (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='addInvitedSignaling' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSignalingInfo'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("addInvitedSignaling", "(Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetAddInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void AddInvitedSignaling (global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);

		/// <summary>
		/// Cached delegate for addSignalingListener.
		/// </summary>
		static Delegate? cb_addSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_;
#pragma warning disable 0169
		static Delegate GetAddSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_Handler ()
		{
			// _JniMarshal_PPL_V: environment and this pointers plus the single listener reference,
			// with a void result.
			if (cb_addSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ is null)
				cb_addSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_);
			return cb_addSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_;
		}

		/// <summary>
		/// The listener handle is wrapped as a V2TIMSignalingListener peer and passed on; this
		/// wrapper keeps no list of listeners itself, so tracking them is left to the override.
		/// </summary>
		static void n_AddSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSignalingListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='addSignalingListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSignalingListener']]"
		[global::Android.Runtime.Register ("addSignalingListener", "(Lcom/tencent/imsdk/v2/V2TIMSignalingListener;)V", "GetAddSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_Handler")]
		public abstract void AddSignalingListener (global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener? p0);

		/// <summary>
		/// Cached delegate for cancel, which has the same three-reference shape as accept.
		/// </summary>
		static Delegate? cb_cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Shares the _JniMarshal_PPLLL_V shape with accept and reject, since all three take
			// two strings and a callback and return void.
			if (cb_cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ is null)
				cb_cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Marshals its arguments the same way as the accept entry point and forwards them to
		/// Cancel.
		/// </summary>
		static void n_Cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='cancel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetCancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void Cancel (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		/// <summary>
		/// Cached delegate for getSignalingInfo, the first method here that returns a value to
		/// Java.
		/// </summary>
		static Delegate? cb_getSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_;
#pragma warning disable 0169
		static Delegate GetGetSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_Handler ()
		{
			// _JniMarshal_PPL_L: one reference in and one reference out, so this marshaller
			// returns an IntPtr instead of void.
			if (cb_getSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_ is null)
				cb_getSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_);
			return cb_getSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_;
		}

		/// <summary>
		/// Converts the message handle, calls GetSignalingInfo and hands the result back as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed V2TIMSignalingInfo into a local reference, which
			// the Java caller receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetSignalingInfo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='getSignalingInfo' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMMessage']]"
		[global::Android.Runtime.Register ("getSignalingInfo", "(Lcom/tencent/imsdk/v2/V2TIMMessage;)Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;", "GetGetSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_Handler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo? GetSignalingInfo (global::Com.Tencent.Imsdk.V2.V2TIMMessage? p0);

		/// <summary>
		/// Cached delegate for invite, which mixes reference and primitive arguments.
		/// </summary>
		static Delegate? cb_invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetInvite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ is null)
				cb_invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_Invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// The int p2 arrives as a plain int and needs no conversion, unlike the handles around it.
		/// </summary>
		static IntPtr n_Invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The string from Invite becomes a new Java string handle through JNIEnv.NewString and
			// is returned to the Java caller.
			return JNIEnv.NewString (__this.Invite (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='invite' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("invite", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)Ljava/lang/String;", "GetInvite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract string? Invite (string? p0, string? p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p3);

		/// <summary>
		/// Cached delegate for inviteInGroup, the only method here that takes a Java list.
		/// </summary>
		static Delegate? cb_inviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetInviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_inviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ is null)
				cb_inviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIL_L) n_InviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_inviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Same steps as the invite entry point, with an extra list argument that moves the int to
		/// p3 and the callback to p4.
		/// </summary>
		static IntPtr n_InviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4)
		{
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the java.util.List handle as the IList<string> that
			// InviteInGroup takes, with its elements read as strings.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p4 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			// As with invite, the returned string goes back to Java as a new string handle.
			return JNIEnv.NewString (__this.InviteInGroup (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='inviteInGroup' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("inviteInGroup", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)Ljava/lang/String;", "GetInviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract string? InviteInGroup (string? p0, global::System.Collections.Generic.IList<string>? p1, string? p2, int p3, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p4);

		/// <summary>
		/// Cached delegate for reject.
		/// </summary>
		static Delegate? cb_reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetReject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Same _JniMarshal_PPLLL_V shape as accept and cancel.
			if (cb_reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ is null)
				cb_reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Converts the two strings and the callback, then forwards them to Reject with no return
		/// value.
		/// </summary>
		static void n_Reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Reject (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='reject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("reject", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetReject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void Reject (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		/// <summary>
		/// Cached delegate for removeSignalingListener, the counterpart of the addSignalingListener
		/// field.
		/// </summary>
		static Delegate? cb_removeSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_;
#pragma warning disable 0169
		static Delegate GetRemoveSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_Handler ()
		{
			// _JniMarshal_PPL_V, identical in shape to addSignalingListener.
			if (cb_removeSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ is null)
				cb_removeSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_);
			return cb_removeSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_;
		}

		/// <summary>
		/// Wraps the listener handle as its managed peer and forwards it to
		/// RemoveSignalingListener, mirroring the add path.
		/// </summary>
		static void n_RemoveSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			V2TIMSignalingManager __this = global::Java.Lang.Object.GetObject<V2TIMSignalingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSignalingListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManager']/method[@name='removeSignalingListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSignalingListener']]"
		[global::Android.Runtime.Register ("removeSignalingListener", "(Lcom/tencent/imsdk/v2/V2TIMSignalingListener;)V", "GetRemoveSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_Handler")]
		public abstract void RemoveSignalingListener (global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener? p0);

	}
}
