/*
 * Lets .NET code subclass a Java group-management class and have Java calls reach the managed
 * overrides. Each Java method has three parts here. A static delegate field caches the marshalling
 * delegate. A getter builds that delegate lazily, and the Register attribute on the matching
 * abstract method names the getter as a string. A static n_ method turns raw JNI handles into
 * managed values and calls the abstract method. The shared _members table ties the managed type to
 * its Java class; the handle properties and the default constructor read from it. Every method
 * returns void, so results can only travel back through the callback argument.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Tencent.Imsdk.V2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupManager", DoNotGenerateAcw=true)]
	public abstract class V2TIMGroupManager : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table for the whole type, binding V2TIMGroupManager to the Java class at the
		/// given JNI path. It is a static readonly initializer, so C# runs it before any instance
		/// is built or any static member here is touched. The properties below and the default
		/// constructor can therefore rely on it being ready.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupManager", typeof (V2TIMGroupManager));

		/// <summary>
		/// Raw JNI handle of the Java class, not of any instance, so every instance shares the same
		/// value; it is read through _members and not stored separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the table for this Java class, so its constructor and
		/// method lookups resolve against this class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the base class compares against when deciding how to dispatch calls for an
		/// instance; it comes from the same _members entry as ThresholdType, so the two always
		/// describe one class pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the base class consults it when an instance's
		/// runtime type is a subclass of this one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs on this path;
		/// transfer tells the base class whether it takes over the given reference or must leave it
		/// with the caller.
		/// </summary>
		protected V2TIMGroupManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/constructor[@name='V2TIMGroupManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already attached to this peer, as when
			// Java created the object first and the managed side is activated for it. Creating a
			// second Java instance would then leave two Java objects for one managed peer, so
			// construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type instead of typeof(V2TIMGroupManager) makes the Java object
			// match the managed subclass. The managed class is abstract, so GetType() is always
			// some derived type, and that type's own Java class is what gets instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The new object arrives as a local reference that is only valid in the current JNI
			// frame; TransferLocalRef lets the base class take ownership of it, so this
			// constructor does not release it itself.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java "()V" constructor runs only after SetHandle, because StartCreateInstance
			// and FinishCreateInstance are split around it. Any Java call back into this object
			// during construction can therefore already find its managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the marshalling delegate for acceptGroupApplication once it is first requested.
		/// Keeping it in a static field reuses it and keeps it reachable for as long as Java can
		/// call through it. Every other cb_ field below serves its own Java method in the same way.
		/// </summary>
		static Delegate cb_acceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on AcceptGroupApplication and not called
		/// from C#; the runtime invokes it when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetAcceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Built only on the first request. The cast selects the delegate type whose parameter
			// list matches the n_ method: JNI environment, receiver, then three object handles,
			// with a void return.
			if (cb_acceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_acceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AcceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Later requests get the same cached instance, so this Java method stays bound to one
			// delegate however often the runtime asks.
			return cb_acceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Runs when Java calls acceptGroupApplication on an object whose managed peer is a
		/// subclass. Each argument is a raw JNI handle that is valid only for the duration of this
		/// call.
		/// </summary>
		static void n_AcceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Resolves the receiver handle to its managed peer. DoNotTransfer is used because the
			// JNI frame owns the handle. The null-forgiving operator records that a receiver is
			// expected to resolve, since the abstract method needs an instance.
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The application object is wrapped as its managed binding type; the handle is
			// borrowed, so the wrapper must not release it.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java String to a .NET string typed nullable, so the override must
			// accept a missing value.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback stays a Java-backed object behind IV2TIMCallback; because the Java
			// method returns void, the override can only report its outcome through this object.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed in Java order p0, p1, p2. Virtual dispatch on the abstract
			// method selects the subclass override, which is where the real work happens.
			__this.AcceptGroupApplication (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for createGroup. Unlike acceptGroupApplication, its middle argument is a Java list
		/// and its callback is a value callback.
		/// </summary>
		static Delegate cb_createGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in the Register attribute on CreateGroup; it follows the
		/// same create-once pattern as the other getters.
		/// </summary>
		static Delegate GetCreateGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// Same delegate shape as acceptGroupApplication, three object handles after the
			// environment and receiver, though the handles carry different Java types.
			if (cb_createGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_createGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CreateGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the single cached delegate for createGroup.
			return cb_createGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Java passes a group-info object, a java.util.List of member entries and a callback whose
		/// Java type is V2TIMValueCallback&lt;String&gt;.
		/// </summary>
		static void n_CreateGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Receiver lookup with a borrowed handle, exactly as in the other n_ methods.
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the group-info handle as V2TIMGroupInfo without taking ownership of the
			// reference.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A JNI handle carries no element type, so IList<V2TIMCreateGroupMemberInfo> reflects
			// only the Java declaration List<V2TIMCreateGroupMemberInfo>. JavaList.FromJniHandle
			// presents the Java list through the .NET interface.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo>? p1 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed side sees a non-generic IV2TIMValueCallback because Java erases its type
			// argument; anything the override passes to it must match the String that Java callers
			// expect.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The list goes to the override as an interface, so the override does not depend on
			// the concrete Java list class.
			__this.CreateGroup (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for deleteGroupAttributes, whose arguments are a String, a List&lt;String&gt; and
		/// a plain V2TIMCallback.
		/// </summary>
		static Delegate cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DeleteGroupAttributes; it is resolved by name at
		/// binding time.
		/// </summary>
		static Delegate GetDeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Same three-handle delegate shape as createGroup: the Java descriptor lists three
			// object types and a void return.
			if (cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached deleteGroupAttributes delegate.
			return cb_deleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Java entry for deleteGroupAttributes, which has no value callback, so the override can
		/// report completion but returns no data through it.
		/// </summary>
		static void n_DeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// First argument is a Java String converted to a nullable .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java List<String> is exposed as IList<string>; string elements are converted
			// between Java and .NET as the list is used.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Plain callback, matching V2TIMCallback in the Java descriptor.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Passes the converted string, list and callback to the override in descriptor order.
			__this.DeleteGroupAttributes (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getGroupApplicationList, one of the methods that take only a callback.
		/// </summary>
		static Delegate cb_getGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetGroupApplicationList.
		/// </summary>
		static Delegate GetGetGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// The cast uses the shorter delegate shape, environment, receiver and a single object
			// handle, because the Java descriptor has one parameter.
			if (cb_getGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the cached one-argument delegate.
			return cb_getGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Receives just the receiver and one callback handle; on the Java side the callback is
		/// V2TIMValueCallback&lt;V2TIMGroupApplicationResult&gt;.
		/// </summary>
		static void n_GetGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value callback is wrapped without its Java type argument, so the override must
			// supply a V2TIMGroupApplicationResult-compatible value to it.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// No input besides the callback is passed, so the override decides what to fetch
			// entirely on its own.
			__this.GetGroupApplicationList (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getGroupAttributes, whose first two arguments match deleteGroupAttributes but
		/// whose callback returns a value.
		/// </summary>
		static Delegate cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetGroupAttributes.
		/// </summary>
		static Delegate GetGetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// Three-handle delegate shape, the same as deleteGroupAttributes, because both Java
			// descriptors list String, List and a callback object.
			if (cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the cached getGroupAttributes delegate.
			return cb_getGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Java declares the callback as V2TIMValueCallback&lt;HashMap&lt;String, String&gt;&gt;,
		/// so the result the override hands back is a string-to-string map.
		/// </summary>
		static void n_GetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the leading Java String.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Key list wrapped as IList<string>; its meaning is up to the override.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Erased value callback; Java expects a HashMap<String, String> through it.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the override with arguments in Java order.
			__this.GetGroupAttributes (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getGroupMemberList, the only method in this class with a long parameter.
		/// </summary>
		static Delegate cb_getGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetGroupMemberList.
		/// </summary>
		static Delegate GetGetGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// The JNI descriptor
			// "(Ljava/lang/String;IJLcom/tencent/imsdk/v2/V2TIMValueCallback;)V" lists I (int)
			// then J (long). The delegate type therefore places an int and a long between the
			// string handle and the callback handle.
			if (cb_getGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJL_V) n_GetGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the cached getGroupMemberList delegate.
			return cb_getGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Primitive JNI values arrive already as int and long and need no conversion, which is why
		/// the callback becomes the fourth parameter. Example: Java getGroupMemberList(s, 2, 0L,
		/// cb) arrives as native_p0=handle of s, p1=2, p2=0, native_p3=handle of cb, and reaches
		/// GetGroupMemberList(s', 2, 0, cb').
		/// </summary>
		static void n_GetGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2, IntPtr native_p3)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the string and the callback need conversion here; p1 and p2 are used as given.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// On the Java side this callback is V2TIMValueCallback<V2TIMGroupMemberInfoResult>.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Keeps the Java order string, int, long, callback; swapping p1 and p2 would not
			// compile, since their types differ.
			__this.GetGroupMemberList (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getGroupMembersInfo, whose shape matches getGroupAttributes but whose result
		/// is a list of full member records.
		/// </summary>
		static Delegate cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetGroupMembersInfo.
		/// </summary>
		static Delegate GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// Three-handle delegate shape, as for the other String, List, callback methods.
			if (cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the cached getGroupMembersInfo delegate.
			return cb_getGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Java declares the callback as
		/// V2TIMValueCallback&lt;List&lt;V2TIMGroupMemberFullInfo&gt;&gt;.
		/// </summary>
		static void n_GetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Leading Java String converted to a nullable .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// List of string identifiers as an IList<string> view over the Java list.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Erased value callback that expects a List<V2TIMGroupMemberFullInfo> on the Java
			// side.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Passes the three arguments unchanged to the override.
			__this.GetGroupMembersInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getGroupsInfo, the only list-first method here, with no leading String.
		/// </summary>
		static Delegate cb_getGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetGroupsInfo.
		/// </summary>
		static Delegate GetGetGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// Two-handle delegate shape, because the Java descriptor lists a List and a callback.
			if (cb_getGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the cached getGroupsInfo delegate.
			return cb_getGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Receives a list handle and a callback handle; the Java result type is
		/// List&lt;V2TIMGroupInfoResult&gt;.
		/// </summary>
		static void n_GetGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string list is the first argument here, so it is p0 instead of p1 as in the
			// other list methods.
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument override.
			__this.GetGroupsInfo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getJoinedGroupList, another callback-only method.
		/// </summary>
		static Delegate cb_getJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetJoinedGroupList.
		/// </summary>
		static Delegate GetGetJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// One-handle delegate shape, the same as getGroupApplicationList.
			if (cb_getJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the cached getJoinedGroupList delegate.
			return cb_getJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Java declares the callback as V2TIMValueCallback&lt;List&lt;V2TIMGroupInfo&gt;&gt;.
		/// </summary>
		static void n_GetJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the only argument; the expected result element type is V2TIMGroupInfo.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetJoinedGroupList (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for initGroupAttributes, the first of two methods taking a Java HashMap.
		/// </summary>
		static Delegate cb_initGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on InitGroupAttributes.
		/// </summary>
		static Delegate GetInitGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Three-handle delegate shape; a HashMap is an object reference in JNI, just like a
			// List.
			if (cb_initGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_initGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InitGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached initGroupAttributes delegate.
			return cb_initGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Java passes a String, a HashMap&lt;String, String&gt; and a plain V2TIMCallback.
		/// </summary>
		static void n_InitGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java parameter is declared HashMap, but the override receives
			// IDictionary<string, string> through JavaDictionary.FromJniHandle, with both keys and
			// values as strings.
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Plain completion callback.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the override with the string, map and callback.
			__this.InitGroupAttributes (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for inviteUserToGroup, whose value callback returns an array.
		/// </summary>
		static Delegate cb_inviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on InviteUserToGroup.
		/// </summary>
		static Delegate GetInviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// Three-handle delegate shape.
			if (cb_inviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_inviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the cached inviteUserToGroup delegate.
			return cb_inviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Java declares the callback as
		/// V2TIMValueCallback&lt;V2TIMGroupMemberOperationResult[]&gt;, so the override hands back
		/// an array rather than a list.
		/// </summary>
		static void n_InviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string list is wrapped the same way as in getGroupMembersInfo.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the override in Java order.
			__this.InviteUserToGroup (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for kickGroupMember, the method with the most object arguments: four handles.
		/// </summary>
		static Delegate cb_kickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on KickGroupMember.
		/// </summary>
		static Delegate GetKickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			// The cast uses a four-handle delegate shape, one more than its closest relative
			// inviteUserToGroup, because a second String sits between the list and the callback.
			if (cb_kickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_kickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_KickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			// Returns the cached kickGroupMember delegate.
			return cb_kickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Receives String, List, String and a callback whose Java type is
		/// V2TIMValueCallback&lt;V2TIMGroupMemberOperationResult[]&gt;.
		/// </summary>
		static void n_KickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// First String argument.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Second String, converted like p0. Both are strings, so passing them out of order
			// would compile and silently swap values; the order must follow the Java descriptor.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The callback is the fourth handle, native_p3.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Passes all four arguments in descriptor order.
			__this.KickGroupMember (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for muteGroupMember, which mixes two strings with an int.
		/// </summary>
		static Delegate cb_muteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on MuteGroupMember.
		/// </summary>
		static Delegate GetMuteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// The delegate shape has two object handles, an int and a final object handle,
			// mirroring the descriptor
			// "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V".
			if (cb_muteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_muteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_MuteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached muteGroupMember delegate.
			return cb_muteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Example: Java muteGroupMember(a, b, 60, cb) reaches this method as two string handles,
		/// p2=60 unchanged, and a callback handle in native_p3.
		/// </summary>
		static void n_MuteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// First Java String.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Second Java String; as in kickGroupMember, the two strings can only be told apart by
			// position.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Plain callback, so the override can only report completion through it.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The int passes straight through to the override.
			__this.MuteGroupMember (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for refuseGroupApplication, whose Java signature matches acceptGroupApplication.
		/// </summary>
		static Delegate cb_refuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on RefuseGroupApplication.
		/// </summary>
		static Delegate GetRefuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Same delegate type as acceptGroupApplication; the field is still separate because
			// the delegate is bound to this n_ method.
			if (cb_refuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_refuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RefuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached refuseGroupApplication delegate.
			return cb_refuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Converts the same three kinds of handles as acceptGroupApplication and sends them to
		/// RefuseGroupApplication.
		/// </summary>
		static void n_RefuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Application object wrapped as V2TIMGroupApplication from a borrowed handle.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the refuse override, so the accept and refuse paths never share an
			// entry point.
			__this.RefuseGroupApplication (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setGroupApplicationRead, a callback-only method with a plain callback.
		/// </summary>
		static Delegate cb_setGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetGroupApplicationRead.
		/// </summary>
		static Delegate GetSetGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// One-handle delegate shape, like the other single-parameter methods.
			if (cb_setGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached setGroupApplicationRead delegate.
			return cb_setGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Only the callback is passed, so the override receives no data to act on besides the
		/// receiver itself.
		/// </summary>
		static void n_SetGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the one-argument override.
			__this.SetGroupApplicationRead (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setGroupAttributes, whose Java signature matches initGroupAttributes.
		/// </summary>
		static Delegate cb_setGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetGroupAttributes.
		/// </summary>
		static Delegate GetSetGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Three-handle delegate shape; it is identical to initGroupAttributes, but the
			// delegate is bound to a different n_ method.
			if (cb_setGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached setGroupAttributes delegate.
			return cb_setGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives a String, a HashMap&lt;String, String&gt; and a plain callback.
		/// </summary>
		static void n_SetGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped as IDictionary<string, string>, as in initGroupAttributes.
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to SetGroupAttributes rather than InitGroupAttributes; the two paths
			// differ only in their target.
			__this.SetGroupAttributes (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setGroupInfo, which takes an info object and a callback.
		/// </summary>
		static Delegate cb_setGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetGroupInfo.
		/// </summary>
		static Delegate GetSetGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Two-handle delegate shape, the same as getGroupsInfo, although here the first handle
			// is a group-info object and not a list.
			if (cb_setGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached setGroupInfo delegate.
			return cb_setGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives the V2TIMGroupInfo handle and a plain callback handle.
		/// </summary>
		static void n_SetGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The same V2TIMGroupInfo binding type that createGroup receives, wrapped from a
			// borrowed handle.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument override.
			__this.SetGroupInfo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setGroupMemberInfo, the only method that takes a V2TIMGroupMemberFullInfo
		/// argument.
		/// </summary>
		static Delegate cb_setGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetGroupMemberInfo.
		/// </summary>
		static Delegate GetSetGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Three-handle delegate shape.
			if (cb_setGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached setGroupMemberInfo delegate.
			return cb_setGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives a String, a full member-info object and a plain callback.
		/// </summary>
		static void n_SetGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Full member record wrapped as its binding type; it is the same type that
			// getGroupMembersInfo returns through its callback on the Java side.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the override in Java order.
			__this.SetGroupMemberInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setGroupMemberRole, whose descriptor has the same shape as muteGroupMember:
		/// two Strings, an int and a callback.
		/// </summary>
		static Delegate cb_setGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetGroupMemberRole.
		/// </summary>
		static Delegate GetSetGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Uses the same delegate type as muteGroupMember, but binds it to this method's own n_
			// entry.
			if (cb_setGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_SetGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached setGroupMemberRole delegate.
			return cb_setGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives two string handles, a raw int and a callback handle.
		/// </summary>
		static void n_SetGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Second String; the order must follow the descriptor because both string arguments
			// have the same type.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Passes the int unchanged, exactly as muteGroupMember does.
			__this.SetGroupMemberRole (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setReceiveMessageOpt: a String, an int and a plain callback.
		/// </summary>
		static Delegate cb_setReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetReceiveMessageOpt.
		/// </summary>
		static Delegate GetSetReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// The delegate shape has one object handle, an int, then one object handle, matching
			// "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V".
			if (cb_setReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_SetReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached setReceiveMessageOpt delegate.
			return cb_setReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Because the int sits between the two objects, the callback arrives as native_p2 and not
		/// native_p1.
		/// </summary>
		static void n_SetReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the leading Java String.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The int passes through unconverted.
			__this.SetReceiveMessageOpt (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for transferGroupOwner, which takes two Strings and a plain callback.
		/// </summary>
		static Delegate cb_transferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on TransferGroupOwner.
		/// </summary>
		static Delegate GetTransferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			// Three-handle delegate shape; Strings are object references in JNI, just like the
			// other reference arguments.
			if (cb_transferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_transferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TransferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			// Returns the cached transferGroupOwner delegate.
			return cb_transferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Receives two string handles and a callback handle.
		/// </summary>
		static void n_TransferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			V2TIMGroupManager __this = global::Java.Lang.Object.GetObject<V2TIMGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Second String; passing the two strings in the wrong order would compile but change
			// meaning, so they stay in descriptor order.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Last dispatch in this class: the subclass override of TransferGroupOwner receives
			// both strings and the callback.
			__this.TransferGroupOwner (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='acceptGroupApplication' and count(parameter)=3 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMGroupApplication'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("acceptGroupApplication", "(Lcom/tencent/imsdk/v2/V2TIMGroupApplication;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetAcceptGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void AcceptGroupApplication (global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='createGroup' and count(parameter)=3 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMGroupInfo'] and parameter[2][@type='java.util.List&lt;com.tencent.imsdk.v2.V2TIMCreateGroupMemberInfo&gt;'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;java.lang.String&gt;']]"
		[Register ("createGroup", "(Lcom/tencent/imsdk/v2/V2TIMGroupInfo;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateGroup_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void CreateGroup (global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo? p0, global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMCreateGroupMemberInfo>? p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='deleteGroupAttributes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("deleteGroupAttributes", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void DeleteGroupAttributes (string? p0, global::System.Collections.Generic.IList<string>? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='getGroupApplicationList' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;com.tencent.imsdk.v2.V2TIMGroupApplicationResult&gt;']]"
		[Register ("getGroupApplicationList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupApplicationList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetGroupApplicationList (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='getGroupAttributes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;java.util.HashMap&lt;java.lang.String, java.lang.String&gt;&gt;']]"
		[Register ("getGroupAttributes", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupAttributes_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetGroupAttributes (string? p0, global::System.Collections.Generic.IList<string>? p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='getGroupMemberList' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;com.tencent.imsdk.v2.V2TIMGroupMemberInfoResult&gt;']]"
		[Register ("getGroupMemberList", "(Ljava/lang/String;IJLcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupMemberList_Ljava_lang_String_IJLcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetGroupMemberList (string? p0, int p1, long p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='getGroupMembersInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupMemberFullInfo&gt;&gt;']]"
		[Register ("getGroupMembersInfo", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupMembersInfo_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetGroupMembersInfo (string? p0, global::System.Collections.Generic.IList<string>? p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='getGroupsInfo' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupInfoResult&gt;&gt;']]"
		[Register ("getGroupsInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupsInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetGroupsInfo (global::System.Collections.Generic.IList<string>? p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='getJoinedGroupList' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;java.util.List&lt;com.tencent.imsdk.v2.V2TIMGroupInfo&gt;&gt;']]"
		[Register ("getJoinedGroupList", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetJoinedGroupList_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetJoinedGroupList (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='initGroupAttributes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("initGroupAttributes", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetInitGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void InitGroupAttributes (string? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='inviteUserToGroup' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;com.tencent.imsdk.v2.V2TIMGroupMemberOperationResult[]&gt;']]"
		[Register ("inviteUserToGroup", "(Ljava/lang/String;Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetInviteUserToGroup_Ljava_lang_String_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void InviteUserToGroup (string? p0, global::System.Collections.Generic.IList<string>? p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='kickGroupMember' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;com.tencent.imsdk.v2.V2TIMGroupMemberOperationResult[]&gt;']]"
		[Register ("kickGroupMember", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetKickGroupMember_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void KickGroupMember (string? p0, global::System.Collections.Generic.IList<string>? p1, string? p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='muteGroupMember' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("muteGroupMember", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetMuteGroupMember_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void MuteGroupMember (string? p0, string? p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='refuseGroupApplication' and count(parameter)=3 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMGroupApplication'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("refuseGroupApplication", "(Lcom/tencent/imsdk/v2/V2TIMGroupApplication;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetRefuseGroupApplication_Lcom_tencent_imsdk_v2_V2TIMGroupApplication_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void RefuseGroupApplication (global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='setGroupApplicationRead' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setGroupApplicationRead", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupApplicationRead_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetGroupApplicationRead (global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='setGroupAttributes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setGroupAttributes", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupAttributes_Ljava_lang_String_Ljava_util_HashMap_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetGroupAttributes (string? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='setGroupInfo' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMGroupInfo'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setGroupInfo", "(Lcom/tencent/imsdk/v2/V2TIMGroupInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupInfo_Lcom_tencent_imsdk_v2_V2TIMGroupInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetGroupInfo (global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='setGroupMemberInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMGroupMemberFullInfo'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setGroupMemberInfo", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMGroupMemberFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupMemberInfo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMGroupMemberFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetGroupMemberInfo (string? p0, global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='setGroupMemberRole' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setGroupMemberRole", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetGroupMemberRole_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetGroupMemberRole (string? p0, string? p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='setReceiveMessageOpt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setReceiveMessageOpt", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetReceiveMessageOpt_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetReceiveMessageOpt (string? p0, int p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupManager']/method[@name='transferGroupOwner' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("transferGroupOwner", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetTransferGroupOwner_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void TransferGroupOwner (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);
	}
}
