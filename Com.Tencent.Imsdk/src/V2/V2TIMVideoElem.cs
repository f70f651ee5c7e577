/*
 * Wraps a Java video message element so managed code can read its duration, snapshot and video
 * metadata, and can ask Java to download the files or look up their URLs. Each managed getter or
 * method calls the matching Java method by its "name.signature" string through the shared _members
 * table, converting Java strings to managed strings and the reverse. Calls also run from Java into
 * managed code: each member's Register attribute names a static handler getter, which lazily
 * builds a delegate over an n_ method. That n_ method finds the managed peer of the Java object
 * and forwards to the virtual member, so a managed subclass override also answers calls made from
 * Java. Download and URL methods return nothing; their results come back later through the
 * callback object passed in, which stays reachable only until the Java call returns.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMVideoElem", DoNotGenerateAcw=true)]
	public class V2TIMVideoElem : global::Com.Tencent.Imsdk.V2.V2TIMElem {
		/// <summary>
		/// One member table per type, shared by every instance; it caches the JNI class reference
		/// and the method IDs looked up from the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMVideoElem", typeof (V2TIMVideoElem));

		/// <summary>
		/// Hides the base class's class_ref with "new" so code using this type gets this Java
		/// class's handle rather than the parent element's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object machinery dispatch through this type's member table
		/// instead of the base element's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base runtime support this binding's Java class
		/// handle and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected V2TIMVideoElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/constructor[@name='V2TIMVideoElem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMVideoElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was already created and bound before this
			// body ran, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed, not typeof(V2TIMVideoElem), so that a managed subclass is taken
			// into account when the Java instance is created.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be bound to this wrapper before FinishCreateInstance runs the Java
			// no-argument constructor on it; TransferLocalRef lets the wrapper take over and
			// release the local reference it was given.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getDuration; stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in Duration's Register attribute; builds the delegate
		/// on first use and returns the cached one afterwards, with no locking around the null
		/// check.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Runs when Java calls getDuration on an object backed by a managed instance; the peer is
		/// looked up with DoNotTransfer because the reference belongs to the Java caller, and
		/// reading the virtual property returns an override's value if one exists.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java getDuration virtually, so a Java subclass override is honored; the int is
		/// passed through unchanged, with no unit conversion here.
		/// </summary>
		public virtual unsafe int Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDuration.()I", this, null);
			}
		}

		/// <summary>
		/// Same lazy, unlocked delegate cache as for getDuration, here for getSnapshotHeight.
		/// </summary>
		static Delegate cb_getSnapshotHeight;
#pragma warning disable 0169
		static Delegate GetGetSnapshotHeightHandler ()
		{
			if (cb_getSnapshotHeight == null)
				cb_getSnapshotHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSnapshotHeight);
			return cb_getSnapshotHeight;
		}

		/// <summary>
		/// The "!" only suppresses the nullable warning; no null check is made on the looked-up
		/// peer.
		/// </summary>
		static int n_GetSnapshotHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SnapshotHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Height value comes straight from Java getSnapshotHeight as an int; nothing here checks
		/// or scales it.
		/// </summary>
		public virtual unsafe int SnapshotHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getSnapshotHeight' and count(parameter)=0]"
			[Register ("getSnapshotHeight", "()I", "GetGetSnapshotHeightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSnapshotHeight.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the string-returning getSnapshotPath, typed Func&lt;IntPtr, IntPtr,
		/// IntPtr&gt; because the result crosses JNI as an object handle.
		/// </summary>
		static Delegate cb_getSnapshotPath;
#pragma warning disable 0169
		static Delegate GetGetSnapshotPathHandler ()
		{
			if (cb_getSnapshotPath == null)
				cb_getSnapshotPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSnapshotPath);
			return cb_getSnapshotPath;
		}

		/// <summary>
		/// Returns a new local Java string made from the managed property; a null managed string
		/// becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetSnapshotPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SnapshotPath);
		}
#pragma warning restore 0169

		public virtual unsafe string? SnapshotPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getSnapshotPath' and count(parameter)=0]"
			[Register ("getSnapshotPath", "()Ljava/lang/String;", "GetGetSnapshotPathHandler")]
			get {
				// The call returns a local reference to a Java string, or a zero handle when Java
				// returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSnapshotPath.()Ljava/lang/String;", this, null);
				// GetString with TransferLocalRef reads the text and then deletes the local
				// reference, so repeated reads do not pile up local references; a Java null
				// becomes a managed null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy, unlocked delegate cache for getSnapshotSize, following the same pattern as the
		/// other int getters.
		/// </summary>
		static Delegate cb_getSnapshotSize;
#pragma warning disable 0169
		static Delegate GetGetSnapshotSizeHandler ()
		{
			if (cb_getSnapshotSize == null)
				cb_getSnapshotSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSnapshotSize);
			return cb_getSnapshotSize;
		}

		/// <summary>
		/// Forwards a Java getSnapshotSize call to the managed property so an override's value is
		/// what Java receives.
		/// </summary>
		static int n_GetSnapshotSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SnapshotSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Size value is the raw int from Java getSnapshotSize; its range is whatever Java returns,
		/// with no conversion here.
		/// </summary>
		public virtual unsafe int SnapshotSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getSnapshotSize' and count(parameter)=0]"
			[Register ("getSnapshotSize", "()I", "GetGetSnapshotSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSnapshotSize.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for getSnapshotUUID, string-returning, so it works like the snapshot path
		/// handler.
		/// </summary>
		static Delegate cb_getSnapshotUUID;
#pragma warning disable 0169
		static Delegate GetGetSnapshotUUIDHandler ()
		{
			if (cb_getSnapshotUUID == null)
				cb_getSnapshotUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSnapshotUUID);
			return cb_getSnapshotUUID;
		}

		/// <summary>
		/// Like n_GetSnapshotPath: the managed string is copied into a fresh local Java string, and
		/// null maps to a zero handle.
		/// </summary>
		static IntPtr n_GetSnapshotUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SnapshotUUID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getSnapshotUUID result and frees its local reference through
		/// TransferLocalRef; null stays null.
		/// </summary>
		public virtual unsafe string? SnapshotUUID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getSnapshotUUID' and count(parameter)=0]"
			[Register ("getSnapshotUUID", "()Ljava/lang/String;", "GetGetSnapshotUUIDHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSnapshotUUID.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getSnapshotWidth; built on first request and reused.
		/// </summary>
		static Delegate cb_getSnapshotWidth;
#pragma warning disable 0169
		static Delegate GetGetSnapshotWidthHandler ()
		{
			if (cb_getSnapshotWidth == null)
				cb_getSnapshotWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSnapshotWidth);
			return cb_getSnapshotWidth;
		}

		/// <summary>
		/// Forwards Java getSnapshotWidth to the managed property; the peer lookup uses
		/// DoNotTransfer as the caller keeps ownership of the reference.
		/// </summary>
		static int n_GetSnapshotWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SnapshotWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Width value is taken straight from Java getSnapshotWidth; no cross-check is made against
		/// SnapshotHeight.
		/// </summary>
		public virtual unsafe int SnapshotWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getSnapshotWidth' and count(parameter)=0]"
			[Register ("getSnapshotWidth", "()I", "GetGetSnapshotWidthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSnapshotWidth.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the string-returning getVideoPath.
		/// </summary>
		static Delegate cb_getVideoPath;
#pragma warning disable 0169
		static Delegate GetGetVideoPathHandler ()
		{
			if (cb_getVideoPath == null)
				cb_getVideoPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoPath);
			return cb_getVideoPath;
		}

		/// <summary>
		/// Copies the managed VideoPath into a new local Java string for the caller; null becomes a
		/// zero handle.
		/// </summary>
		static IntPtr n_GetVideoPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.VideoPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getVideoPath and converts it to a managed string, releasing the returned
		/// local reference.
		/// </summary>
		public virtual unsafe string? VideoPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getVideoPath' and count(parameter)=0]"
			[Register ("getVideoPath", "()Ljava/lang/String;", "GetGetVideoPathHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVideoPath.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getVideoSize; an int-returning handler like the snapshot ones.
		/// </summary>
		static Delegate cb_getVideoSize;
#pragma warning disable 0169
		static Delegate GetGetVideoSizeHandler ()
		{
			if (cb_getVideoSize == null)
				cb_getVideoSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoSize);
			return cb_getVideoSize;
		}

		/// <summary>
		/// Forwards Java getVideoSize to the managed property so a managed override answers it.
		/// </summary>
		static int n_GetVideoSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw int from Java getVideoSize, passed through unchanged.
		/// </summary>
		public virtual unsafe int VideoSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getVideoSize' and count(parameter)=0]"
			[Register ("getVideoSize", "()I", "GetGetVideoSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getVideoSize.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the string-returning getVideoUUID.
		/// </summary>
		static Delegate cb_getVideoUUID;
#pragma warning disable 0169
		static Delegate GetGetVideoUUIDHandler ()
		{
			if (cb_getVideoUUID == null)
				cb_getVideoUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoUUID);
			return cb_getVideoUUID;
		}

		/// <summary>
		/// Copies the managed VideoUUID into a new local Java string, with null mapped to a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetVideoUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.VideoUUID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getVideoUUID, frees the local reference and returns null when Java returns
		/// null.
		/// </summary>
		public virtual unsafe string? VideoUUID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getVideoUUID' and count(parameter)=0]"
			[Register ("getVideoUUID", "()Ljava/lang/String;", "GetGetVideoUUIDHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVideoUUID.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for downloadSnapshot; an Action because the Java method returns void and
		/// takes the string and callback handles.
		/// </summary>
		static Delegate cb_downloadSnapshot_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_;
#pragma warning disable 0169
		static Delegate GetDownloadSnapshot_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_Handler ()
		{
			if (cb_downloadSnapshot_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ == null)
				cb_downloadSnapshot_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadSnapshot_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_);
			return cb_downloadSnapshot_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_;
		}

		/// <summary>
		/// Java passes both arguments as references it still owns, so each is converted with
		/// DoNotTransfer before forwarding to the virtual managed method.
		/// </summary>
		static void n_DownloadSnapshot_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_v2TIMDownloadCallback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java path into a managed string; a zero handle becomes null.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed wrapper for the Java callback; the "!" does not stop a null
			// from reaching DownloadSnapshot when Java passes null.
			global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback? v2TIMDownloadCallback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback> (native_v2TIMDownloadCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.DownloadSnapshot (path, v2TIMDownloadCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='downloadSnapshot' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMDownloadCallback']]"
		[Register ("downloadSnapshot", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMDownloadCallback;)V", "GetDownloadSnapshot_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_Handler")]
		public virtual unsafe void DownloadSnapshot (string? path, global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback? v2TIMDownloadCallback)
		{
			// Creates a local Java string that this method owns and must delete; a null path gives
			// a zero handle, passed to Java as null.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// Two stack-allocated slots, filled in the order of the Java signature: path
				// first, then callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				// A null callback becomes Java null; otherwise the cast to Java.Lang.Object throws
				// InvalidCastException if the callback's implementation does not derive from it.
				__args [1] = new JniArgumentValue (v2TIMDownloadCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) v2TIMDownloadCallback).Handle);
				// Invoked virtually, so a Java subclass override of downloadSnapshot runs; the
				// result is reported through the callback, not returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("downloadSnapshot.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMDownloadCallback;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the path's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_path);
				// Keeps the callback wrapper reachable until the Java call has returned, so its
				// handle is not collected while Java is still reading it.
				GC.KeepAlive (v2TIMDownloadCallback);
			}
		}

		/// <summary>
		/// Delegate cache for downloadVideo, the same void two-argument shape as downloadSnapshot.
		/// </summary>
		static Delegate cb_downloadVideo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_;
#pragma warning disable 0169
		static Delegate GetDownloadVideo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_Handler ()
		{
			if (cb_downloadVideo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ == null)
				cb_downloadVideo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadVideo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_);
			return cb_downloadVideo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_;
		}

		/// <summary>
		/// Mirror of the downloadSnapshot entry point: both arguments are converted with
		/// DoNotTransfer and passed to the virtual managed DownloadVideo.
		/// </summary>
		static void n_DownloadVideo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_v2TIMDownloadCallback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback? v2TIMDownloadCallback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback> (native_v2TIMDownloadCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.DownloadVideo (path, v2TIMDownloadCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='downloadVideo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMDownloadCallback']]"
		[Register ("downloadVideo", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMDownloadCallback;)V", "GetDownloadVideo_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMDownloadCallback_Handler")]
		public virtual unsafe void DownloadVideo (string? path, global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback? v2TIMDownloadCallback)
		{
			// Same ownership rule as in DownloadSnapshot: this local string is deleted in finally,
			// and a null path becomes Java null.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				// The same Java.Lang.Object cast requirement applies to the callback here as in
				// DownloadSnapshot.
				__args [1] = new JniArgumentValue (v2TIMDownloadCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) v2TIMDownloadCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("downloadVideo.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMDownloadCallback;)V", this, __args);
			} finally {
				// Releases the path reference on every exit path, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_path);
				// Only guarantees reachability until the synchronous Java call returns.
				GC.KeepAlive (v2TIMDownloadCallback);
			}
		}

		/// <summary>
		/// Delegate cache for getSnapshotUrl, which has only a callback argument, hence three
		/// IntPtr parameters.
		/// </summary>
		static Delegate cb_getSnapshotUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetGetSnapshotUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getSnapshotUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getSnapshotUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetSnapshotUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getSnapshotUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Forwards Java getSnapshotUrl to the managed virtual method after wrapping the callback
		/// reference, which stays owned by Java.
		/// </summary>
		static void n_GetSnapshotUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSnapshotUrl (_callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getSnapshotUrl' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("getSnapshotUrl", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetSnapshotUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public virtual unsafe void GetSnapshotUrl (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? callback)
		{
			// No local string is created here, so finally only has to keep the callback alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null passes Java null; a non-null callback must be a Java.Lang.Object, or the
				// cast throws before Java is called.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The URL is delivered through the callback rather than returned, so callers must
				// wait for it there.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getSnapshotUrl.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for getVideoUrl, built once and reused, with no locking.
		/// </summary>
		static Delegate cb_getVideoUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetGetVideoUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getVideoUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getVideoUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetVideoUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getVideoUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Wraps the Java callback without taking ownership and calls the virtual managed
		/// GetVideoUrl, so overrides receive calls made from Java.
		/// </summary>
		static void n_GetVideoUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMVideoElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMVideoElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetVideoUrl (_callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMVideoElem']/method[@name='getVideoUrl' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("getVideoUrl", "(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetVideoUrl_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public virtual unsafe void GetVideoUrl (global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? callback)
		{
			// Structured like GetSnapshotUrl: a single argument slot, with finally only keeping
			// the callback reachable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same rule applies: null becomes Java null, and any other callback must
				// derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Runs Java getVideoUrl virtually; the video URL arrives later through the
				// callback, and this method returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getVideoUrl.(Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

	}
}
