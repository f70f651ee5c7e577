/*
 * Binds a Java class that carries an int AtType, a long Seq and a nested TIMGroupAtInfo. AtType
 * and Seq are read and written through Java getters and setters. TimGroupAtInfo has a public
 * getter, and writes go through the protected SetTimGroupAtInfo. Every access is a JNI call on the
 * shared _members table, keyed by name-and-signature strings. For Java subclasses with managed
 * overrides, the n_ methods route Java calls into the managed properties and method, setters
 * included. Java reaches them through cb_ delegates cached by the handlers that the Register
 * attributes name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupAtInfo']"

	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupAtInfo", DoNotGenerateAcw=true)]
	public class V2TIMGroupAtInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// This is a C# const, so its value is compiled into any code that uses it. Changing it
		/// here only reaches that code once it is rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("AT_ALL_TAG", ApiSince=0)]
		public const string AtAllTag = "__kImSDK_MesssageAtALL__";

		/// <summary>
		/// By name, these four pair with AtType: unknown 0, at-me 1, at-all 2, both 3. Numerically,
		/// 3 equals TimAtMe | TimAtAll (1 | 2). AtType still returns Java's int unchanged, and
		/// nothing here tests bits or range.
		/// </summary>
		[global::Android.Runtime.Register ("TIM_AT_ALL", ApiSince=0)]
		public const int TimAtAll = (int) 2;

		[global::Android.Runtime.Register ("TIM_AT_ALL_AT_ME", ApiSince=0)]
		public const int TimAtAllAtMe = (int) 3;

		[global::Android.Runtime.Register ("TIM_AT_ME", ApiSince=0)]
		public const int TimAtMe = (int) 1;

		[global::Android.Runtime.Register ("TIM_AT_UNKNOWN", ApiSince=0)]
		public const int TimAtUnknown = (int) 0;

		/// <summary>
		/// Handle of the Java class held by _members, exposed inside the assembly for JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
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

		protected V2TIMGroupAtInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getAtType;
#pragma warning disable 0169
		/// <summary>
		/// The handler named in the getter's Register attribute. It builds the connector delegate
		/// on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetAtTypeHandler ()
		{
			if (cb_getAtType == null)
				cb_getAtType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtType);
			return cb_getAtType;
		}

		static int n_GetAtType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property here runs a managed override if the wrapper's type has one.
			return __this.AtType;
		}
#pragma warning restore 0169

		static Delegate cb_setAtType_I;
#pragma warning disable 0169
		static Delegate GetSetAtType_IHandler ()
		{
			if (cb_setAtType_I == null)
				cb_setAtType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtType_I);
			return cb_setAtType_I;
		}

		/// <summary>
		/// Entry point for Java's setAtType. The int arrives already as a C# int and is assigned to
		/// AtType, which reaches any managed override.
		/// </summary>
		static void n_SetAtType_I (IntPtr jnienv, IntPtr native__this, int atType)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AtType = atType;
		}
#pragma warning restore 0169
		/// <summary>
		/// Both accessors call Java directly, so no managed field stores the value. A read after a
		/// write returns whatever the Java object now holds.
		/// </summary>
		public virtual unsafe int AtType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupAtInfo']/method[@name='getAtType' and count(parameter)=0]"
			[Register ("getAtType", "()I", "GetGetAtTypeHandler")]
			get {
				const string __id = "getAtType.()I";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupAtInfo']/method[@name='setAtType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAtType", "(I)V", "GetSetAtType_IHandler")]
			set {
				const string __id = "setAtType.(I)V";
			
				try {
					// One argument slot on the stack, released when the setter returns.
					// JniArgumentValue holds the int as a JNI jvalue for the (I)V call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getSeq;
#pragma warning disable 0169
		static Delegate GetGetSeqHandler ()
		{
			if (cb_getSeq == null)
				cb_getSeq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSeq);
			return cb_getSeq;
		}

		static long n_GetSeq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long goes back to Java as-is, matching the ()J signature.
			return __this.Seq;
		}
#pragma warning restore 0169

		static Delegate cb_setSeq_J;
#pragma warning disable 0169
		static Delegate GetSetSeq_JHandler ()
		{
			if (cb_setSeq_J == null)
				cb_setSeq_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSeq_J);
			return cb_setSeq_J;
		}

		/// <summary>
		/// Entry point for Java's setSeq. It assigns the long to Seq on the managed wrapper.
		/// </summary>
		static void n_SetSeq_J (IntPtr jnienv, IntPtr native__this, long seq)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seq = seq;
		}
#pragma warning restore 0169
		/// <summary>
		/// Java long, read and written with no conversion, so every 64-bit value survives the round
		/// trip.
		/// </summary>
		public virtual unsafe long Seq {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupAtInfo']/method[@name='getSeq' and count(parameter)=0]"
			[Register ("getSeq", "()J", "GetGetSeqHandler")]
			get {
				const string __id = "getSeq.()J";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupAtInfo']/method[@name='setSeq' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSeq", "(J)V", "GetSetSeq_JHandler")]
			set {
				const string __id = "setSeq.(J)V";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is packed into a jvalue to match the (J)V signature. Packing it as
					// an int would not match the method lookup.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTimGroupAtInfo;
#pragma warning disable 0169
		static Delegate GetGetTimGroupAtInfoHandler ()
		{
			if (cb_getTimGroupAtInfo == null)
				cb_getTimGroupAtInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimGroupAtInfo);
			return cb_getTimGroupAtInfo;
		}

		static IntPtr n_GetTimGroupAtInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the object the
			// managed override returned.
			return JNIEnv.ToLocalJniHandle (__this.TimGroupAtInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setTimGroupAtInfo_Lcom_tencent_imsdk_TIMGroupAtInfo_;
#pragma warning disable 0169
		static Delegate GetSetTimGroupAtInfo_Lcom_tencent_imsdk_TIMGroupAtInfo_Handler ()
		{
			if (cb_setTimGroupAtInfo_Lcom_tencent_imsdk_TIMGroupAtInfo_ == null)
				cb_setTimGroupAtInfo_Lcom_tencent_imsdk_TIMGroupAtInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimGroupAtInfo_Lcom_tencent_imsdk_TIMGroupAtInfo_);
			return cb_setTimGroupAtInfo_Lcom_tencent_imsdk_TIMGroupAtInfo_;
		}

		static void n_SetTimGroupAtInfo_Lcom_tencent_imsdk_TIMGroupAtInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timGroupAtInfo)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because its local reference belongs to
			// the Java caller's frame, so the wrapper must not delete it.
			global::Com.Tencent.Imsdk.TIMGroupAtInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAtInfo> (native_timGroupAtInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetTimGroupAtInfo (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Only the getter is public, so outside code can read the nested object but not replace
		/// it. Writes go through the protected SetTimGroupAtInfo.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupAtInfo TimGroupAtInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupAtInfo']/method[@name='getTimGroupAtInfo' and count(parameter)=0]"
			[Register ("getTimGroupAtInfo", "()Lcom/tencent/imsdk/TIMGroupAtInfo;", "GetGetTimGroupAtInfoHandler")]
			get {
				const string __id = "getTimGroupAtInfo.()Lcom/tencent/imsdk/TIMGroupAtInfo;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to the wrapper (TransferLocalRef) and
					// released by it. A subclass-aware wrapper of TIMGroupAtInfo comes back to the
					// caller.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAtInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupAtInfo']/method[@name='setTimGroupAtInfo' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupAtInfo']]"
		[Register ("setTimGroupAtInfo", "(Lcom/tencent/imsdk/TIMGroupAtInfo;)V", "GetSetTimGroupAtInfo_Lcom_tencent_imsdk_TIMGroupAtInfo_Handler")]
		protected virtual unsafe void SetTimGroupAtInfo (global::Com.Tencent.Imsdk.TIMGroupAtInfo timGroupAtInfo)
		{
			// Key for the setter lookup. The parameter's full Java class name is part of the
			// signature, so a mismatch fails at runtime.
			const string __id = "setTimGroupAtInfo.(Lcom/tencent/imsdk/TIMGroupAtInfo;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a null Java reference (IntPtr.Zero). Otherwise the
				// wrapper's raw handle is passed.
				__args [0] = new JniArgumentValue (timGroupAtInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) timGroupAtInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the managed wrapper reachable until the JNI call returns, so its
				// finalizer cannot release the handle stored in __args while Java is still using
				// it.
				GC.KeepAlive (timGroupAtInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupAtInfo']/constructor[@name='V2TIMGroupAtInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupAtInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass create its own Java peer class.
				// FinishCreateInstance then runs the ()V constructor once the handle is set.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table that ties this type to its Java class. Every getter, setter and
		/// SetTimGroupAtInfo call above is looked up here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupAtInfo", typeof (V2TIMGroupAtInfo));
	}
}
