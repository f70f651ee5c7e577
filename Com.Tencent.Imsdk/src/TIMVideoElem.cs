/*
 * Wraps a Java video message element so managed code can read its snapshot and video data and set
 * their paths and objects, and so Java calls to those members can reach managed overrides.
 * Managed-to-Java calls all go through the static _members table: each builds an id of the form
 * name.signature, and _members resolves that method on this class's Java type and invokes it on
 * this object's handle. For the other direction, each Register attribute names a static handler
 * getter that lazily builds and caches a delegate to an n_ method. That method rebuilds the
 * managed wrapper from the raw pointer and calls the managed virtual member. Object and string
 * values cross as JNI references, and a JniHandleOwnership flag decides who must release each one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMVideoElem", DoNotGenerateAcw=true)]
	public class TIMVideoElem : global::Com.Tencent.Imsdk.TIMElem {
		/// <summary>
		/// Handle of the Java class, read from _members; declared new so it hides the base
		/// element's value with this class's own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own member table makes the base Java.Lang.Object machinery
		/// resolve method ids against the video element's Java class rather than the parent
		/// element's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both this and ThresholdType are read from _members, so they describe this class even
		/// when the runtime object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected TIMVideoElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/constructor[@name='TIMVideoElem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TIMVideoElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI descriptor of the no-argument constructor: no parameters, void
			// return.
			const string __id = "()V";
			// The runtime type is passed rather than typeof(TIMVideoElem), so a managed subclass
			// is reported as itself when the Java instance is created.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

			// TransferLocalRef hands the new local reference to this wrapper, which becomes its
			// owner; nothing here may delete it afterwards.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);

			// Finishes the creation begun above with the same id; it comes after SetHandle so it
			// works on the handle this wrapper now owns.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Shared by all instances and null until Java first asks for the getSnapshotInfo handler.
		/// </summary>
		static Delegate? cb_getSnapshotInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SnapshotInfo. The check-then-assign takes no lock, so
		/// two threads may each build a delegate; the last assignment is the one kept.
		/// </summary>
		static Delegate GetGetSnapshotInfoHandler ()
		{
			if (cb_getSnapshotInfo == null)
				cb_getSnapshotInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSnapshotInfo);
			return cb_getSnapshotInfo;
		}

		/// <summary>
		/// Runs when a Java call to getSnapshotInfo is routed into managed code.
		/// </summary>
		static IntPtr n_GetSnapshotInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this-pointer belongs to the Java caller, so the wrapper found
			// here neither takes nor frees it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SnapshotInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='getSnapshotInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMSnapshot SnapshotInfo {
			[Register ("getSnapshotInfo", "()Lcom/tencent/imsdk/TIMSnapshot;", "GetGetSnapshotInfoHandler")]
			get {
				const string __id = "getSnapshotInfo.()Lcom/tencent/imsdk/TIMSnapshot;";
				// TransferLocalRef hands the returned local reference to the wrapper GetObject
				// produces, which then becomes responsible for releasing it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSnapshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSnapshotPath;
#pragma warning disable 0169
		static Delegate GetGetSnapshotPathHandler ()
		{
			if (cb_getSnapshotPath == null)
				cb_getSnapshotPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSnapshotPath);
			return cb_getSnapshotPath;
		}

		static IntPtr n_GetSnapshotPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted into a new Java string for the caller.
			return JNIEnv.NewString (__this.SnapshotPath);
		}
#pragma warning restore 0169

		static Delegate? cb_setSnapshotPath_Ljava_string;
#pragma warning disable 0169
		static Delegate GetSetSnapshotPath_Ljava_lang_String_Handler ()
		{
			if (cb_setSnapshotPath_Ljava_string == null)
				cb_setSnapshotPath_Ljava_string = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSnapshotPath_Ljava_lang_String_);
			return cb_setSnapshotPath_Ljava_string;
		}

		static void n_SetSnapshotPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one without taking the caller's reference.
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.SnapshotPath = path;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='getSnapshotPath' and count(parameter)=0]"
		public virtual unsafe string SnapshotPath {
			[Register ("getSnapshotPath", "()Ljava/lang/String;", "GetGetSnapshotPathHandler")]
			get {
				// The id joins the Java method name and its JNI signature: no parameters, returns
				// a java.lang.String.
				const string __id = "getSnapshotPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The ! only quiets nullable analysis; a null string from Java is not checked here
				// and comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='setSnapshotPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSnapshotPath", "(Ljava/lang/String;)V", "GetSetSnapshotPath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSnapshotPath.(Ljava/lang/String;)V";
				// The Java copy of value is a local reference owned by this setter, so the finally
				// block deletes it whether or not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the single argument on the stack, so nothing on the heap
					// needs freeing afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTaskId;
#pragma warning disable 0169
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId == null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTaskId);
			return cb_getTaskId;
		}

		static long n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaskId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='getTaskId' and count(parameter)=0]"
		public virtual unsafe long TaskId {
			[Register ("getTaskId", "()J", "GetGetTaskIdHandler")]
			get {
				// "()J" means no parameters and a Java long return, which maps straight to a C#
				// long with no reference to release.
				const string __id = "getTaskId.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getVideoInfo;
#pragma warning disable 0169
		static Delegate GetGetVideoInfoHandler ()
		{
			if (cb_getVideoInfo == null)
				cb_getVideoInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoInfo);
			return cb_getVideoInfo;
		}

		/// <summary>
		/// Same path as n_GetSnapshotInfo, for getVideoInfo.
		/// </summary>
		static IntPtr n_GetVideoInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='getVideoInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMVideo VideoInfo {
			[Register ("getVideoInfo", "()Lcom/tencent/imsdk/TIMVideo;", "GetGetVideoInfoHandler")]
			get {
				const string __id = "getVideoInfo.()Lcom/tencent/imsdk/TIMVideo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVideoPath;
#pragma warning disable 0169
		static Delegate GetGetVideoPathHandler ()
		{
			if (cb_getVideoPath == null)
				cb_getVideoPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoPath);
			return cb_getVideoPath;
		}

		static IntPtr n_GetVideoPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoPath);
		}
#pragma warning restore 0169

		static Delegate? cb_setVideoPath_Ljava_string;
#pragma warning disable 0169
		static Delegate GetSetVideoPath_Ljava_lang_String_Handler ()
		{
			if (cb_setVideoPath_Ljava_string == null)
				cb_setVideoPath_Ljava_string = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoPath_Ljava_lang_String_);
			return cb_setVideoPath_Ljava_string;
		}

		static void n_SetVideoPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.VideoPath = path;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='getVideoPath' and count(parameter)=0]"
		public virtual unsafe string VideoPath {
			[Register ("getVideoPath", "()Ljava/lang/String;", "GetGetVideoPathHandler")]
			get {
				const string __id = "getVideoPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='setVideoPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVideoPath", "(Ljava/lang/String;)V", "GetSetVideoPath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVideoPath.(Ljava/lang/String;)V";
				// Same ownership rule as the SnapshotPath setter: a local Java string that the
				// finally block deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_setSnapshot_Lcom_tencent_imsdk_TIMSnapshot_;
#pragma warning disable 0169
		static Delegate GetSetSnapshot_Lcom_tencent_imsdk_TIMSnapshot_Handler ()
		{
			if (cb_setSnapshot_Lcom_tencent_imsdk_TIMSnapshot_ == null)
				cb_setSnapshot_Lcom_tencent_imsdk_TIMSnapshot_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSnapshot_Lcom_tencent_imsdk_TIMSnapshot_);
			return cb_setSnapshot_Lcom_tencent_imsdk_TIMSnapshot_;
		}

		/// <summary>
		/// Both the target object and the snapshot argument are looked up with DoNotTransfer,
		/// because Java keeps ownership of both references.
		/// </summary>
		static void n_SetSnapshot_Lcom_tencent_imsdk_TIMSnapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_snapshot)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var snapshot = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			__this.SetSnapshot (snapshot);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='setSnapshot' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMSnapshot']]"
		[Register ("setSnapshot", "(Lcom/tencent/imsdk/TIMSnapshot;)V", "GetSetSnapshot_Lcom_tencent_imsdk_TIMSnapshot_Handler")]
		public virtual unsafe void SetSnapshot (global::Com.Tencent.Imsdk.TIMSnapshot? snapshot)
		{
			// The signature takes one object of the snapshot class and returns void.
			const string __id = "setSnapshot.(Lcom/tencent/imsdk/TIMSnapshot;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null snapshot is sent as a zero handle, which Java sees as null, so the
				// managed object is never dereferenced.
				__args [0] = new JniArgumentValue ((snapshot is null) ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper, and with it the Java reference it holds, reachable
				// until the Java call returns; otherwise it could be collected right after Handle
				// is read.
				GC.KeepAlive (snapshot);
			}
		}

		static Delegate? cb_setVideo_Lcom_tencent_imsdk_TIMVideo_;
#pragma warning disable 0169
		static Delegate GetSetVideo_Lcom_tencent_imsdk_TIMVideo_Handler ()
		{
			if (cb_setVideo_Lcom_tencent_imsdk_TIMVideo_ == null)
				cb_setVideo_Lcom_tencent_imsdk_TIMVideo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideo_Lcom_tencent_imsdk_TIMVideo_);
			return cb_setVideo_Lcom_tencent_imsdk_TIMVideo_;
		}

		static void n_SetVideo_Lcom_tencent_imsdk_TIMVideo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_video)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var video = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMVideo> (native_video, JniHandleOwnership.DoNotTransfer);
			__this.SetVideo (video);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMVideoElem']/method[@name='setVideo' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMVideo']]"
		[Register ("setVideo", "(Lcom/tencent/imsdk/TIMVideo;)V", "GetSetVideo_Lcom_tencent_imsdk_TIMVideo_Handler")]
		public virtual unsafe void SetVideo (global::Com.Tencent.Imsdk.TIMVideo? video)
		{
			const string __id = "setVideo.(Lcom/tencent/imsdk/TIMVideo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle and KeepAlive rule as SetSnapshot.
				__args [0] = new JniArgumentValue ((video is null) ? IntPtr.Zero : ((global::Java.Lang.Object) video).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (video);
			}
		}

		/// <summary>
		/// Binds this class to its Java class by JNI name. class_ref, ThresholdClass, ThresholdType
		/// and every method-id lookup above all read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMVideoElem", typeof (TIMVideoElem));
	}
}
