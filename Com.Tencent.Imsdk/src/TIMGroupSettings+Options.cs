/*
 * Wraps the Java class TIMGroupSettings$Options so managed code can create instances and call its
 * setFlags, addCustomTag and setCustomTags methods through JNI. Each public method marshals its
 * arguments to JNI values, invokes the Java method through the shared _members table, and releases
 * any local references it created. The static Get*Handler and n_* pairs run the other way: when
 * Java calls one of these methods on an object whose managed type overrides it, the n_* callback
 * rebuilds the managed wrapper and arguments and calls the managed virtual method.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {

	public partial class TIMGroupSettings {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings.Options']"
		[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupSettings$Options", DoNotGenerateAcw=true)]
		public partial class Options : global::Java.Lang.Object {

			/// <summary>
			/// Gives the JNI handle of the Java class, taken from the class reference that _members
			/// caches.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object this class's _members, so calls made through the
			/// base use this class's method lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this tells the base runtime which Java class and
			/// managed type mark this binding's own level in the hierarchy.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer decides whether this wrapper takes
			/// ownership of that reference or leaves it with the caller.
			/// </summary>
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings.Options']/constructor[@name='TIMGroupSettings.Options' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java peer exists already, so creating
				// another Java object here would leave two peers for one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// StartCreateInstance resolves the Java constructor with signature "()V" for the
				// runtime type. The handle must be bound through SetHandle before
				// FinishCreateInstance runs that constructor, so the Java object is tied to this
				// wrapper.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings.Options']/constructor[@name='TIMGroupSettings.Options' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register (".ctor", "(J)V", "")]
			protected unsafe Options (long flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The flags value travels as a JNI long, matching the "J" in the "(J)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flags);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings.Options']/method[@name='addCustomTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Obsolete (@"deprecated")]
			[Register ("addCustomTag", "(Ljava/lang/String;)V", "GetAddCustomTag_Ljava_lang_String_Handler")]
			public virtual unsafe void AddCustomTag (string tag)
			{
				// The id joins the Java method name and its JNI signature, for example
				// "addCustomTag.(Ljava/lang/String;)V", and _members uses it as the key for the
				// method ID.
				const string __id = "addCustomTag.(Ljava/lang/String;)V";
				// NewString creates a Java string as a local reference. The finally block deletes
				// it even when the Java call throws, so repeated calls do not pile up local
				// references.
				var native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Holds the callback delegate, which is built on the first request and then reused.
			/// </summary>
			static Delegate cb_addCustomTag_Ljava_lang_String_;
#pragma warning disable 0169
			[Obsolete]
			static Delegate GetAddCustomTag_Ljava_lang_String_Handler ()
			{
				if (cb_addCustomTag_Ljava_lang_String_ == null)
					cb_addCustomTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCustomTag_Ljava_lang_String_);
				return cb_addCustomTag_Ljava_lang_String_;
			}

			[Obsolete]
			static void n_AddCustomTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
			{
				// DoNotTransfer is used because both references belong to the calling JNI frame
				// and must not be freed by the wrapper.
				global::Com.Tencent.Imsdk.TIMGroupSettings.Options __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
				__this.AddCustomTag (tag);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings.Options']/method[@name='setCustomTags' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::System.Obsolete (@"deprecated")]
			[Register ("setCustomTags", "(Ljava/util/List;)V", "GetSetCustomTags_Ljava_util_List_Handler")]
			public virtual unsafe void SetCustomTags (global::System.Collections.Generic.IList<string>? customTags)
			{
				const string __id = "setCustomTags.(Ljava/util/List;)V";
				// The managed list is turned into a Java list local reference and deleted in
				// finally. KeepAlive keeps customTags reachable until the Java call has returned.
				IntPtr native_customTags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (customTags);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_customTags);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_customTags);
					global::System.GC.KeepAlive (customTags);
				}
			}

			static Delegate cb_setCustomTags_Ljava_util_List_;
#pragma warning disable 0169
			[global::System.Obsolete]
			static Delegate GetSetCustomTags_Ljava_util_List_Handler ()
			{
				if (cb_setCustomTags_Ljava_util_List_ == null)
					cb_setCustomTags_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomTags_Ljava_util_List_);
				return cb_setCustomTags_Ljava_util_List_;
			}

			[global::System.Obsolete]
			static void n_SetCustomTags_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customTags)
			{
				global::Com.Tencent.Imsdk.TIMGroupSettings.Options __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<string>? customTags = global::Android.Runtime.JavaList<string>.FromJniHandle (native_customTags, JniHandleOwnership.DoNotTransfer);
				__this.SetCustomTags (customTags);
			}
#pragma warning restore 0169

			static Delegate cb_setFlags_J;
#pragma warning disable 0169
			static Delegate GetSetFlags_JHandler ()
			{
				if (cb_setFlags_J == null)
					cb_setFlags_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFlags_J);
				return cb_setFlags_J;
			}

			static void n_SetFlags_J (IntPtr jnienv, IntPtr native__this, long flags)
			{
				global::Com.Tencent.Imsdk.TIMGroupSettings.Options __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSettings.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetFlags (flags);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSettings.Options']/method[@name='setFlags' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFlags", "(J)V", "GetSetFlags_JHandler")]
			public virtual unsafe void SetFlags (long flags)
			{
				// A long is a plain JNI value, so unlike the string and list methods there is no
				// local reference to release.
				const string __id = "setFlags.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// One table per class maps the Java class name to this managed type and caches the
			/// class and method IDs used by every call above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupSettings$Options", typeof (Options));
		}
	}
}
