/*
 * Wraps a Java draft object that holds a list of elements, a timestamp and a byte array of
 * user-defined data. It uses the same JNI binding pattern: cached method IDs, wrappers that call
 * into Java, and n_ callbacks that route Java calls to managed overrides. No value is stored on
 * the managed side, so every getter reads from the Java object and every setter writes to it. The
 * public constructor creates a new Java instance, while the protected one wraps a reference that
 * already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Tencent.Imsdk.Ext.Message {
	/// <summary>
	/// Binds this managed type to the named Java class. No Java callable wrapper is produced for
	/// it, so the Java class must already exist.
	/// </summary>
	[Register ("com/tencent/imsdk/ext/message/TIMMessageDraft", DoNotGenerateAcw=true)]
	public class TIMMessageDraft : global::Java.Lang.Object {
		/// <summary>
		/// Shared peer table for this type. It holds the Java class reference used for every method
		/// lookup and for constructing instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMMessageDraft", typeof (TIMMessageDraft));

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

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected TIMMessageDraft (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getElems;
#pragma warning disable 0169
		static Delegate GetGetElemsHandler ()
		{
			if (cb_getElems == null)
				cb_getElems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetElems);
			return cb_getElems;
		}

		/// <summary>
		/// Returns the managed override's element list to Java as a new local list reference.
		/// </summary>
		static IntPtr n_GetElems (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<TIMElem>.ToLocalJniHandle (__this.Elems);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first read of Elems and reused afterwards.
		/// </summary>
		static IntPtr id_getElems;
		public virtual unsafe global::System.Collections.Generic.IList<TIMElem> Elems {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageDraft']/method[@name='getElems' and count(parameter)=0]"
			[Register ("getElems", "()Ljava/util/List;", "GetGetElemsHandler")]
			get {
				if (id_getElems == IntPtr.Zero)
					id_getElems = JNIEnv.GetMethodID (class_ref, "getElems", "()Ljava/util/List;");
				try {

					// The returned list wrapper owns the local reference. Each read of Elems calls
					// getElems again and wraps its result.
					if (GetType () == ThresholdType)
						return JavaList<TIMElem>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getElems), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<TIMElem>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getElems), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Passes the long straight through, since primitives need no handle conversion.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timestamp;
		}
#pragma warning restore 0169

		static IntPtr id_getTimestamp;
		/// <summary>
		/// Read-only here. Writes go through the separate protected SetTimestamp method.
		/// </summary>
		public virtual unsafe long Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageDraft']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTimestamp);
					else
						return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getTimestamp);
				} finally {
				}
			}
		}

		static Delegate cb_addElem_Lcom_tencent_imsdk_TIMElem_;
#pragma warning disable 0169
		static Delegate GetAddElem_Lcom_tencent_imsdk_TIMElem_Handler ()
		{
			if (cb_addElem_Lcom_tencent_imsdk_TIMElem_ == null)
				cb_addElem_Lcom_tencent_imsdk_TIMElem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddElem_Lcom_tencent_imsdk_TIMElem_);
			return cb_addElem_Lcom_tencent_imsdk_TIMElem_;
		}

		/// <summary>
		/// Resolves the element handle to its managed TIMElem wrapper before calling the virtual
		/// AddElem.
		/// </summary>
		static void n_AddElem_Lcom_tencent_imsdk_TIMElem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elem)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Tencent.Imsdk.TIMElem elem = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMElem> (native_elem, JniHandleOwnership.DoNotTransfer);
			__this.AddElem (elem);
		}
#pragma warning restore 0169

		static IntPtr id_addElem_Lcom_tencent_imsdk_TIMElem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageDraft']/method[@name='addElem' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMElem']]"
		[Register ("addElem", "(Lcom/tencent/imsdk/TIMElem;)V", "GetAddElem_Lcom_tencent_imsdk_TIMElem_Handler")]
		public virtual unsafe void AddElem (global::Com.Tencent.Imsdk.TIMElem elem)
		{
			if (id_addElem_Lcom_tencent_imsdk_TIMElem_ == IntPtr.Zero)
				id_addElem_Lcom_tencent_imsdk_TIMElem_ = JNIEnv.GetMethodID (class_ref, "addElem", "(Lcom/tencent/imsdk/TIMElem;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A null elem is sent to Java as a null reference.
				__args [0] = new JValue (elem == null ? IntPtr.Zero : elem.Handle);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addElem_Lcom_tencent_imsdk_TIMElem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_addElem_Lcom_tencent_imsdk_TIMElem_, __args);
			} finally {
				// Keeps elem reachable until addElem has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (elem);
			}
		}

		static Delegate cb_getUserDefinedData;
#pragma warning disable 0169
		static Delegate GetGetUserDefinedDataHandler ()
		{
			if (cb_getUserDefinedData == null)
				cb_getUserDefinedData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedData);
			return cb_getUserDefinedData;
		}

		static IntPtr n_GetUserDefinedData (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed byte array from the override into a new Java array, which Java
			// receives as the return value.
			return JNIEnv.NewArray (__this.GetUserDefinedData ());
		}
#pragma warning restore 0169

		static IntPtr id_getUserDefinedData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageDraft']/method[@name='getUserDefinedData' and count(parameter)=0]"
		[Register ("getUserDefinedData", "()[B", "GetGetUserDefinedDataHandler")]
		public virtual unsafe byte[] GetUserDefinedData ()
		{
			if (id_getUserDefinedData == IntPtr.Zero)
				id_getUserDefinedData = JNIEnv.GetMethodID (class_ref, "getUserDefinedData", "()[B");
			try {

				// GetArray copies the Java byte array into a new managed byte[] and releases the
				// local reference it owns. Edits to the returned array do not reach the Java
				// object unless the array is passed back through SetUserDefinedData.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUserDefinedData), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getUserDefinedData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_setTimestamp_J;
#pragma warning disable 0169
		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		/// <summary>
		/// The timestamp arrives as a plain long and is forwarded unchanged to the managed
		/// override.
		/// </summary>
		static void n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimestamp (timestamp);
		}
#pragma warning restore 0169

		static IntPtr id_setTimestamp_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageDraft']/method[@name='setTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setTimestamp", "(J)V", "GetSetTimestamp_JHandler")]
		protected virtual unsafe void SetTimestamp (long timestamp)
		{
			if (id_setTimestamp_J == IntPtr.Zero)
				id_setTimestamp_J = JNIEnv.GetMethodID (class_ref, "setTimestamp", "(J)V");
			// A long fits directly in a JValue, so no Java object is created and nothing needs
			// releasing after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timestamp);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTimestamp_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setTimestamp_J, __args);
		}

		/// <summary>
		/// Callback for setUserDefinedData, whose single parameter is a Java byte array ([B).
		/// </summary>
		static Delegate cb_setUserDefinedData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetUserDefinedData_arrayBHandler ()
		{
			if (cb_setUserDefinedData_arrayB == null)
				cb_setUserDefinedData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedData_arrayB);
			return cb_setUserDefinedData_arrayB;
		}

		static void n_SetUserDefinedData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userDefinedData)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMMessageDraft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies Java's array into a new managed byte[] before handing it to the override.
			byte[] userDefinedData = (byte[]) JNIEnv.GetArray (native_userDefinedData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetUserDefinedData (userDefinedData);
			// Writes any changes the override made to the managed copy back into Java's array, so
			// Java sees them. This is skipped when Java passed null.
			if (userDefinedData != null)
				JNIEnv.CopyArray (userDefinedData, native_userDefinedData);
		}
#pragma warning restore 0169

		static IntPtr id_setUserDefinedData_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageDraft']/method[@name='setUserDefinedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setUserDefinedData", "([B)V", "GetSetUserDefinedData_arrayBHandler")]
		public virtual unsafe void SetUserDefinedData (byte[] userDefinedData)
		{
			if (id_setUserDefinedData_arrayB == IntPtr.Zero)
				id_setUserDefinedData_arrayB = JNIEnv.GetMethodID (class_ref, "setUserDefinedData", "([B)V");
			// Copies the managed bytes into a new Java array, which becomes the call's only
			// argument.
			IntPtr native_userDefinedData = JNIEnv.NewArray (userDefinedData);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_userDefinedData);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setUserDefinedData_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setUserDefinedData_arrayB, __args);
			} finally {
				// After the call, the Java array is copied back into the caller's byte[], so edits
				// made on the Java side appear there. For a non-null array, this copy and the
				// release of the local reference both happen on every path, including after a
				// thrown exception.
				if (userDefinedData != null) {
					JNIEnv.CopyArray (native_userDefinedData, userDefinedData);
					JNIEnv.DeleteLocalRef (native_userDefinedData);
				}
				// Keeps the managed array reachable until the copy-back and release are complete.
				GC.KeepAlive (userDefinedData);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMMessageDraft']/constructor[@name='TIMMessageDraft' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMMessageDraft () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means the instance is
			// already bound to a Java object. Creating another object would replace that binding,
			// so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, so a managed subclass gets the Java class registered for
				// that subclass instead of TIMMessageDraft.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Takes ownership of the new local reference and binds this wrapper to the Java
				// object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same "()V" signature. It must run after SetHandle,
				// because the start and finish calls bracket the point where this wrapper becomes
				// bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
