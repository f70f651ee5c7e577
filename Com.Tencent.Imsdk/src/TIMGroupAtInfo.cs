/*
 * Wraps a serializable Java object that holds an int at-type code and a long sequence number.
 * AtType and Seq call the Java getters and setters over JNI. Each getter and setter also has a
 * static n_ callback and a lazily cached delegate, named in its Register attribute, that route a
 * call coming from Java into the managed property, so overrides in managed subclasses are used.
 * The parameterless constructor creates the Java object only when no handle is set yet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Tencent.Imsdk
{
	/// <java-name>com/tencent/imsdk/TIMGroupAtInfo</java-name>
	[Register ("com/tencent/imsdk/TIMGroupAtInfo", DoNotGenerateAcw=true)]
	public class TIMGroupAtInfo : Java.Lang.Object, global::Java.IO.ISerializable {

		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupAtInfo", typeof (global::Com.Tencent.Imsdk.TIMGroupAtInfo));

		/// <summary>
		/// Being const, this value and the int codes below are copied into calling assemblies at
		/// build time, so they do not track the Java library without a rebuild.
		/// </summary>
		[Register ("AT_ALL_TAG")]
		public const string AtAllTag = (string) "__kImSDK_MesssageAtALL__";

		/// <java-name>
		/// TIM_AT_ALL
		/// </java-name>
		[Register ("TIM_AT_ALL")]
		public const int TimAtAll = (int) 2;

		/// <java-name>
		/// TIM_AT_ALL_AT_ME
		/// </java-name>
		[Register ("TIM_AT_ALL_AT_ME")]
		public const int TimAtAllAtMe = (int) 3;

		/// <java-name>
		/// TIM_AT_ME
		/// </java-name>
		[Register ("TIM_AT_ME")]
		public const int TimAtMe = (int) 1;

		/// <java-name>
		/// TIM_AT_UNKNOWN
		/// </java-name>
		[Register ("TIM_AT_UNKNOWN")]
		public const int TimAtUnknown = (int) 0;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; subclasses use it too.
		/// </summary>
		protected TIMGroupAtInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAtInfo']/constructor[@name='TIMGroupAtInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupAtInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this peer is being built for an existing Java
			// object, and returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed so a managed subclass creates its own Java class rather than
				// this base one. The handle must be set before FinishCreateInstance runs the "()V"
				// constructor on it.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getAtType;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and caches it in the static field, so later
		/// bindings reuse the same instance.
		/// </summary>
		static Delegate GetGetAtTypeHandler ()
		{
			if (cb_getAtType == null)
				cb_getAtType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAtType);
			return cb_getAtType;
		}

		static int n_GetAtType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the Java caller; the wrapper must not
			// release it.
			global::Com.Tencent.Imsdk.TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override in a managed subclass supplies the
			// answer.
			return __this.AtType;
		}
#pragma warning restore 0169

		static Delegate cb_setAtType_I;
#pragma warning disable 0169
		static Delegate GetSetAtType_IHandler ()
		{
			if (cb_setAtType_I == null)
				cb_setAtType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAtType_I);
			return cb_setAtType_I;
		}

		static void n_SetAtType_I (IntPtr jnienv, IntPtr native__this, int atType)
		{
			global::Com.Tencent.Imsdk.TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so a managed override sees values that Java code
			// writes.
			__this.AtType = atType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAtInfo']/method[@name='getAtType' and count(parameter)=0]"
		public virtual unsafe int AtType {
			[Register ("getAtType", "()I", "GetGetAtTypeHandler")]
			get {
				const string __id = "getAtType.()I";
				// Dispatches through Java, so an override of getAtType on the Java side is
				// honored.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setAtType", "(I)V", "GetSetAtType_IHandler")]
			set {
				const string __id = "setAtType.(I)V";
				// One stack slot carries the int argument for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getSeq;
#pragma warning disable 0169
		static Delegate GetGetSeqHandler ()
		{
			if (cb_getSeq == null)
				cb_getSeq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSeq);
			return cb_getSeq;
		}

		static long n_GetSeq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same routing as n_GetAtType, but carries a Java long.
			return __this.Seq;
		}
#pragma warning restore 0169

		static Delegate cb_setSeq_J;
#pragma warning disable 0169
		static Delegate GetSetSeq_JHandler ()
		{
			if (cb_setSeq_J == null)
				cb_setSeq_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSeq_J);
			return cb_setSeq_J;
		}

		static void n_SetSeq_J (IntPtr jnienv, IntPtr native__this, long seq)
		{
			global::Com.Tencent.Imsdk.TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seq = seq;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAtInfo']/method[@name='getSeq' and count(parameter)=0]"
		public virtual unsafe long Seq {
			[Register ("getSeq", "()J", "GetGetSeqHandler")]
			get {
				const string __id = "getSeq.()J";
				// "()J" means a Java long result, read here as Int64.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setSeq", "(J)V", "GetSetSeq_JHandler")]
			set {
				const string __id = "setSeq.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long value is passed as a JNI jlong, so its full 64-bit range is kept.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
