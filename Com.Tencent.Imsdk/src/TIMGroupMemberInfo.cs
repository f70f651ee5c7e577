/*
 * Wraps a Java group-member object so managed code can read and write its values through JNI, and
 * lets Java call back into managed overrides. Every accessor goes through the shared static
 * _members table, which resolves and caches the Java class and method IDs by their
 * "name.(signature)" keys. Calls from managed code into Java pack their argument into a one-slot
 * stack buffer and invoke the Java method. Calls from Java into managed code arrive at the static
 * n_ methods, which find the managed wrapper for the Java object and forward to the virtual
 * property or method. The Get...Handler methods build those callback delegates on first request
 * and cache them in the cb_ fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {

	/// <summary>
	/// Register binds this type to its JNI class name. DoNotGenerateAcw means no new Java class is
	/// produced for this type itself; a managed subclass still gets one.
	/// </summary>
	[Register ("com/tencent/imsdk/TIMGroupMemberInfo", DoNotGenerateAcw=true)]
	public class TIMGroupMemberInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// The single per-type cache of the Java class reference and method IDs. Every constructor,
		/// property and callback here looks its Java method up in it by the __id string, so a
		/// mistyped signature only shows up when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupMemberInfo", typeof (TIMGroupMemberInfo));

		/// <summary>
		/// The raw JNI class handle. It is owned by _members, so callers must use it without
		/// deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery the same cache, so it resolves members against
		/// the same class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this names the class this wrapper binds. When an instance's
		/// runtime type is a managed subclass, InvokeVirtual calls are made non-virtually against
		/// this class, so an override that calls base does not loop back into itself through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached callback delegates, one for each Java method a managed subclass may override.
		/// Each starts null, is filled on first request by its Get...Handler method and is then
		/// reused. The fields are static, so all instances share them.
		/// </summary>
		static Delegate cb_getCustomInfo;
		static Delegate cb_setCustomInfo_Ljava_util_Map_;
		static Delegate cb_getJoinTime;
		static Delegate cb_getMsgFlag;
		static Delegate cb_setMsgFlag_J;
		static Delegate cb_getMsgSeq;
		static Delegate cb_setMsgSeq_J;
		static Delegate cb_getNameCard;
		static Delegate cb_setNameCard_Ljava_lang_String_;
		static Delegate cb_getRole;
		static Delegate cb_setRole_I;
		static Delegate cb_getSilenceSeconds;
		static Delegate cb_getTinyId;
		static Delegate cb_getUser;
		static Delegate cb_setJoinTime_J;
		static Delegate cb_setSilenceSeconds_J;
		static Delegate cb_setTinyId_J;
		static Delegate cb_setUser_Ljava_lang_String_;

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected TIMGroupMemberInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/constructor[@name='TIMGroupMemberInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupMemberInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java no-argument constructor. The same key is passed to
			// both the start and the finish step below.
			const string __id = "()V";

			// A non-zero handle means the Java object already exists, as when Java constructed a
			// managed subclass and the runtime is now running this constructor for it. Creating a
			// second Java object must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of this type lets StartCreateInstance build the Java class
			// of a managed subclass. SetHandle takes ownership of the returned local reference
			// before FinishCreateInstance runs, so the wrapper is already bound when construction
			// completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/constructor[@name='TIMGroupMemberInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TIMGroupMemberInfo (string identifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java constructor that takes one String argument.
			const string __id = "(Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The managed identifier becomes a Java string local reference. The finally block
			// below deletes it whether or not construction throws, so no local reference leaks
			// into the current JNI frame.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				// A one-element argument buffer on the stack. It only has to live through the two
				// create calls that follow.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach n_GetCustomInfo. The CustomInfo getter's
		/// Register attribute names this method, so it matters only when a managed subclass
		/// overrides that getter.
		/// </summary>
		static Delegate GetGetCustomInfoHandler ()
		{
			if (cb_getCustomInfo == null)
				cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomInfo);
			return cb_getCustomInfo;
		}

		/// <summary>
		/// Java calls this with its object's handle. DoNotTransfer is used because that reference
		/// belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary becomes a new local reference to a Java map, which JNI hands
			// back to Java as the return value.
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetCustomInfo_Ljava_util_Map_Handler ()
		{
			if (cb_setCustomInfo_Ljava_util_Map_ == null)
				cb_setCustomInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomInfo_Ljava_util_Map_);
			return cb_setCustomInfo_Ljava_util_Map_;
		}

		/// <summary>
		/// The map argument arrives from Java as a reference owned by the caller.
		/// </summary>
		static void n_SetCustomInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customInfo)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped without taking ownership of the caller's reference. It is then
			// assigned through the virtual setter, so a managed override sees the call.
			var customInfo = JavaDictionary<string, byte[]>.FromJniHandle (native_customInfo, JniHandleOwnership.DoNotTransfer);
			__this.CustomInfo = customInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// The map holds string keys and byte-array values, matching the Java signature
		/// Map&lt;String, byte[]&gt;.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]> CustomInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getCustomInfo' and count(parameter)=0]"
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			get {
				const string __id = "getCustomInfo.()Ljava/util/Map;";

				try {
					// The result comes back as a local reference. FromJniHandle receives it with
					// TransferLocalRef, so the returned dictionary becomes responsible for
					// releasing it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setCustomInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, byte[]&gt;']]"
			[Register ("setCustomInfo", "(Ljava/util/Map;)V", "GetSetCustomInfo_Ljava_util_Map_Handler")]
			set {
				const string __id = "setCustomInfo.(Ljava/util/Map;)V";

				// value becomes a local JNI reference to a Java map for the duration of the call.
				IntPtr native_value = JavaDictionary<string, byte[]>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is released even if setCustomInfo throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps the managed dictionary reachable until the Java call has
					// returned, so it cannot be collected while its handle is still in use.
					GC.KeepAlive (value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Built only when Java's getJoinTime must reach a managed override.
		/// </summary>
		static Delegate GetGetJoinTimeHandler ()
		{
			if (cb_getJoinTime == null)
				cb_getJoinTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetJoinTime);
			return cb_getJoinTime;
		}

		/// <summary>
		/// A primitive 64-bit result goes straight back to Java, so no reference needs creating or
		/// releasing.
		/// </summary>
		static long n_GetJoinTime (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JoinTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// JoinTime has no public setter. Java's setJoinTime is reached through the protected
		/// SetJoinTime method further down.
		/// </summary>
		public virtual unsafe long JoinTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getJoinTime' and count(parameter)=0]"
			[Register ("getJoinTime", "()J", "GetGetJoinTimeHandler")]
			get {
				const string __id = "getJoinTime.()J";

				// The Java long ("J" in the signature) maps one-to-one onto a C# long, so no range
				// conversion takes place.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
#pragma warning disable 0169
		static Delegate GetGetMsgFlagHandler ()
		{
			if (cb_getMsgFlag == null)
				cb_getMsgFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMsgFlag);
			return cb_getMsgFlag;
		}

		static long n_GetMsgFlag (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MsgFlag;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetMsgFlag_JHandler ()
		{
			if (cb_setMsgFlag_J == null)
				cb_setMsgFlag_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMsgFlag_J);
			return cb_setMsgFlag_J;
		}

		/// <summary>
		/// Forwards through the virtual MsgFlag setter, so an override in a managed subclass
		/// receives Java's call.
		/// </summary>
		static void n_SetMsgFlag_J (IntPtr jnienv, IntPtr native__this, long msgFlag)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MsgFlag = msgFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors go straight to Java's getMsgFlag and setMsgFlag. The managed object
		/// stores no copy, so every read reflects the current Java state.
		/// </summary>
		public virtual unsafe long MsgFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getMsgFlag' and count(parameter)=0]"
			[Register ("getMsgFlag", "()J", "GetGetMsgFlagHandler")]
			get {
				const string __id = "getMsgFlag.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setMsgFlag' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMsgFlag", "(J)V", "GetSetMsgFlag_JHandler")]
			set {
				const string __id = "setMsgFlag.(J)V";

				// The long is passed by value in the stack buffer. Unlike the string and map
				// setters, nothing has to be released afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		static Delegate GetGetMsgSeqHandler ()
		{
			if (cb_getMsgSeq == null)
				cb_getMsgSeq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMsgSeq);
			return cb_getMsgSeq;
		}

		static long n_GetMsgSeq (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MsgSeq;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetMsgSeq_JHandler ()
		{
			if (cb_setMsgSeq_J == null)
				cb_setMsgSeq_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMsgSeq_J);
			return cb_setMsgSeq_J;
		}

		/// <summary>
		/// Same routing as n_SetMsgFlag_J: Java's setMsgSeq reaches the virtual MsgSeq setter.
		/// </summary>
		static void n_SetMsgSeq_J (IntPtr jnienv, IntPtr native__this, long msgSeq)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MsgSeq = msgSeq;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as MsgFlag: a 64-bit value read and written through getMsgSeq and setMsgSeq
		/// on every access.
		/// </summary>
		public virtual unsafe long MsgSeq {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getMsgSeq' and count(parameter)=0]"
			[Register ("getMsgSeq", "()J", "GetGetMsgSeqHandler")]
			get {
				const string __id = "getMsgSeq.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setMsgSeq' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMsgSeq", "(J)V", "GetSetMsgSeq_JHandler")]
			set {
				const string __id = "setMsgSeq.(J)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		static Delegate GetGetNameCardHandler ()
		{
			if (cb_getNameCard == null)
				cb_getNameCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNameCard);
			return cb_getNameCard;
		}

		/// <summary>
		/// NewString turns the managed property into a fresh Java string local reference, which JNI
		/// returns to the Java caller.
		/// </summary>
		static IntPtr n_GetNameCard (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NameCard);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetNameCard_Ljava_lang_String_Handler ()
		{
			if (cb_setNameCard_Ljava_lang_String_ == null)
				cb_setNameCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNameCard_Ljava_lang_String_);
			return cb_setNameCard_Ljava_lang_String_;
		}

		static void n_SetNameCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nameCard)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string argument into a managed string without deleting the caller's
			// reference.
			string nameCard = JNIEnv.GetString (native_nameCard, JniHandleOwnership.DoNotTransfer);
			__this.NameCard = nameCard;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors convert between managed and Java strings on every access. Nothing is
		/// cached.
		/// </summary>
		public virtual unsafe string NameCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getNameCard' and count(parameter)=0]"
			[Register ("getNameCard", "()Ljava/lang/String;", "GetGetNameCardHandler")]
			get {
				const string __id = "getNameCard.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference once
					// the managed string has been read from it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setNameCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNameCard", "(Ljava/lang/String;)V", "GetSetNameCard_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNameCard.(Ljava/lang/String;)V";

				// A local Java string for the argument. The finally block deletes it whether or
				// not setNameCard throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		static Delegate GetGetRoleHandler ()
		{
			if (cb_getRole == null)
				cb_getRole = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRole);
			return cb_getRole;
		}

		/// <summary>
		/// Role crosses JNI as a 32-bit Java int ("I"), unlike the long-valued members.
		/// </summary>
		static int n_GetRole (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Role;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetRole_IHandler ()
		{
			if (cb_setRole_I == null)
				cb_setRole_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRole_I);
			return cb_setRole_I;
		}

		static void n_SetRole_I (IntPtr jnienv, IntPtr native__this, int role)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Role = role;
		}
#pragma warning restore 0169

		/// <summary>
		/// No range check is made on the managed side; any int is passed to Java's setRole as is.
		/// </summary>
		public virtual unsafe int Role {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getRole' and count(parameter)=0]"
			[Register ("getRole", "()I", "GetGetRoleHandler")]
			get {
				const string __id = "getRole.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setRole' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRole", "(I)V", "GetSetRole_IHandler")]
			set {
				const string __id = "setRole.(I)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		static Delegate GetGetSilenceSecondsHandler ()
		{
			if (cb_getSilenceSeconds == null)
				cb_getSilenceSeconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSilenceSeconds);
			return cb_getSilenceSeconds;
		}

		/// <summary>
		/// Lets Java's getSilenceSeconds reach a managed override of the SilenceSeconds property.
		/// </summary>
		static long n_GetSilenceSeconds (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SilenceSeconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// SilenceSeconds has no public setter. Java's setSilenceSeconds goes to the protected
		/// SetSilenceSeconds method.
		/// </summary>
		public virtual unsafe long SilenceSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getSilenceSeconds' and count(parameter)=0]"
			[Register ("getSilenceSeconds", "()J", "GetGetSilenceSecondsHandler")]
			get {
				const string __id = "getSilenceSeconds.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
#pragma warning disable 0169
		static Delegate GetGetTinyIdHandler ()
		{
			if (cb_getTinyId == null)
				cb_getTinyId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTinyId);
			return cb_getTinyId;
		}

		static long n_GetTinyId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TinyId;
		}
#pragma warning restore 0169

		/// <summary>
		/// TinyId has no public setter. Writes go through the protected SetTinyId method, which
		/// Java's setTinyId also reaches.
		/// </summary>
		public virtual unsafe long TinyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getTinyId' and count(parameter)=0]"
			[Register ("getTinyId", "()J", "GetGetTinyIdHandler")]
			get {
				const string __id = "getTinyId.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted into a new Java string local reference, which is
			// returned to Java.
			return JNIEnv.NewString (__this.User);
		}
#pragma warning restore 0169

		/// <summary>
		/// User has no public setter. The value comes from the identifier constructor or from the
		/// protected SetUser method.
		/// </summary>
		public virtual unsafe string User {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='getUser' and count(parameter)=0]"
			[Register ("getUser", "()Ljava/lang/String;", "GetGetUserHandler")]
			get {
				const string __id = "getUser.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning disable 0169
		static Delegate GetSetJoinTime_JHandler ()
		{
			if (cb_setJoinTime_J == null)
				cb_setJoinTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetJoinTime_J);
			return cb_setJoinTime_J;
		}

		/// <summary>
		/// Java's setJoinTime calls land here and are sent to the virtual SetJoinTime, so a managed
		/// subclass override runs instead of the Java method.
		/// </summary>
		static void n_SetJoinTime_J (IntPtr jnienv, IntPtr native__this, long joinTime)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetJoinTime (joinTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setJoinTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setJoinTime", "(J)V", "GetSetJoinTime_JHandler")]
		protected virtual unsafe void SetJoinTime (long joinTime)
		{
			// The method is protected, so only subclasses and Java callbacks can change the join
			// time. The value goes to Java's setJoinTime unchanged.
			const string __id = "setJoinTime.(J)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (joinTime);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetSilenceSeconds_JHandler ()
		{
			if (cb_setSilenceSeconds_J == null)
				cb_setSilenceSeconds_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSilenceSeconds_J);
			return cb_setSilenceSeconds_J;
		}

		/// <summary>
		/// Routes Java's setSilenceSeconds to the virtual SetSilenceSeconds, so a subclass override
		/// is used.
		/// </summary>
		static void n_SetSilenceSeconds_J (IntPtr jnienv, IntPtr native__this, long seconds)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSilenceSeconds (seconds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setSilenceSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setSilenceSeconds", "(J)V", "GetSetSilenceSeconds_JHandler")]
		protected virtual unsafe void SetSilenceSeconds (long seconds)
		{
			// Passes seconds to Java's setSilenceSeconds as a 64-bit argument, with no check on
			// sign or range.
			const string __id = "setSilenceSeconds.(J)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (seconds);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetTinyId_JHandler ()
		{
			if (cb_setTinyId_J == null)
				cb_setTinyId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTinyId_J);
			return cb_setTinyId_J;
		}

		/// <summary>
		/// Routes Java's setTinyId to the virtual SetTinyId.
		/// </summary>
		static void n_SetTinyId_J (IntPtr jnienv, IntPtr native__this, long tinyId)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTinyId (tinyId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setTinyId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setTinyId", "(J)V", "GetSetTinyId_JHandler")]
		protected virtual unsafe void SetTinyId (long tinyId)
		{
			// Writes through to Java's setTinyId. Because the method is protected, outside callers
			// can only read TinyId.
			const string __id = "setTinyId.(J)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tinyId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetUser_Ljava_lang_String_Handler ()
		{
			if (cb_setUser_Ljava_lang_String_ == null)
				cb_setUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUser_Ljava_lang_String_);
			return cb_setUser_Ljava_lang_String_;
		}

		static void n_SetUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			Com.Tencent.Imsdk.TIMGroupMemberInfo __this = Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read without taking the caller's reference. It is then passed to
			// the virtual SetUser.
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			__this.SetUser (identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupMemberInfo']/method[@name='setUser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUser", "(Ljava/lang/String;)V", "GetSetUser_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetUser (string identifier)
		{
			const string __id = "setUser.(Ljava/lang/String;)V";

			// A local Java string for the identifier. The finally block deletes it even if setUser
			// throws.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

	}
}
