/*
 * Wraps a Java object that carries a distance query result: origin and destination ids, distance,
 * duration, an error code and error text, plus Android Parcelable support. Every property and
 * method works by a JNI call through the shared _members table, which addresses Java members by
 * "name.signature" strings. Each static n_ method is the reverse path: a call that starts in Java
 * looks up the managed wrapper and runs the matching virtual member, so a managed override runs.
 * The Get…Handler methods, named in the Register attributes, create those callback delegates on
 * first request and cache them in the cb_ fields.
 */
using System;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Interop;
namespace Com.Amap.Api.Services.Route
{
	#region
	/// <summary>
	/// 距离计算信息的查询结果类。
	/// </summary>
	[Register ("com/amap/api/services/route/DistanceItem", DoNotGenerateAcw=true)]
	public partial class DistanceItem : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// Member table bound to the Java class name given here; every field read, method call and
		/// constructor in this type resolves its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/DistanceItem", typeof (DistanceItem));

		/// <summary>
		/// Cached callback delegates, one per overridable Java method; each stays null until its
		/// Get…Handler method is first called, and is reused after that.
		/// </summary>
		static Delegate cb_getDestId;
		static Delegate cb_setDestId_I;
		static Delegate cb_getDistance;
		static Delegate cb_setDistance_F;
		static Delegate cb_getDuration;
		static Delegate cb_setDuration_F;
		static Delegate cb_getErrorCode;
		static Delegate cb_setErrorCode_I;
		static Delegate cb_getErrorInfo;
		static Delegate cb_setErrorInfo_Ljava_lang_String_;
		static Delegate cb_getOriginId;
		static Delegate cb_setOriginId_I;
		static Delegate cb_describeContents;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		[Register ("CREATOR")]
		public static IParcelableCreator Creator {
			get {
				// Reads the Java static field CREATOR; the key joins the field name and its JNI
				// type signature.
				var reference = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released once wrapped and not leaked.
				return Java.Lang.Object.GetObject<IParcelableCreator> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound as a Java instance int field, not a constant, so each get or set is a JNI field
		/// access on this object.
		/// </summary>
		[Register ("ERROR_CODE_NOT_IN_CHINA")]
		public int ErrorCodeNotInChina {
			get { return _members.InstanceFields.GetInt32Value ("ERROR_CODE_NOT_IN_CHINA.I", this); }
			set { _members.InstanceFields.SetValue ("ERROR_CODE_NOT_IN_CHINA.I", this, value); }
		}

		[Register ("ERROR_CODE_NO_DRIVE")]
		public int ErrorCodeNoDrive {
			get { return _members.InstanceFields.GetInt32Value ("ERROR_CODE_NO_DRIVE.I", this); }
			set { _members.InstanceFields.SetValue ("ERROR_CODE_NO_DRIVE.I", this, value); }
		}

		[Register ("ERROR_CODE_TOO_FAR")]
		public int ErrorCodeTooFar {
			get { return _members.InstanceFields.GetInt32Value ("ERROR_CODE_TOO_FAR.I", this); }
			set { _members.InstanceFields.SetValue ("ERROR_CODE_TOO_FAR.I", this, value); }
		}

		/// <summary>
		/// Handle of the Java class itself, read from the member table rather than from any
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper must be made for a Java object that already exists; transfer
		/// says whether the wrapper takes over the reference.
		/// </summary>
		protected DistanceItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DistanceItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A non-zero handle means a Java peer is already bound, for example by a subclass
			// constructor, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object with the no-argument constructor; the handle is
			// bound before FinishCreateInstance so that step acts on this instance.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe DistanceItem (Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/os/Parcel;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as a null JNI reference rather than throwing here.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call returns, so its handle
				// stays valid during the constructor call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the delegate that routes Java calls of getDestId to n_GetDestId; the delegate is
		/// created once and cached in cb_getDestId.
		/// </summary>
		static Delegate GetGetDestIdHandler ()
		{
			if (cb_getDestId == null)
				cb_getDestId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDestId));
			return cb_getDestId;
		}

		static int n_GetDestId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object; DoNotTransfer because the reference
			// belongs to the Java caller.
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override of DestId supplies the
			// value given back to Java.
			return self.DestId;
		}

		static Delegate GetSetDestId_IHandler ()
		{
			if (cb_setDestId_I == null)
				cb_setDestId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetDestId_I));
			return cb_setDestId_I;
		}

		static void n_SetDestId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.DestId = p0;
		}

		/// <summary>
		/// Getter and setter each make a virtual Java call; the setter packs the value into a
		/// one-slot argument array on the stack.
		/// </summary>
		public virtual unsafe int DestId {
			[Register ("getDestId", "()I", "GetGetDestIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDestId.()I", this, null);
			}
			[Register ("setDestId", "(I)V", "GetSetDestId_IHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDestId.(I)V", this, args);
			}
		}

		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetDistance));
			return cb_getDistance;
		}

		/// <summary>
		/// Same pattern as n_GetDestId, but the result is a Java float.
		/// </summary>
		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Distance;
		}

		static Delegate GetSetDistance_FHandler ()
		{
			if (cb_setDistance_F == null)
				cb_setDistance_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetDistance_F));
			return cb_setDistance_F;
		}

		static void n_SetDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Distance = p0;
		}

		public virtual unsafe float Distance {
			[Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				// InvokeVirtualSingleMethod matches the Java float return of signature ()F.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDistance.()F", this, null);
			}
			[Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDistance.(F)V", this, args);
			}
		}

		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetDuration));
			return cb_getDuration;
		}

		static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Duration, which by default is itself a JNI call back into Java
			// getDuration.
			return self.Duration;
		}

		static Delegate GetSetDuration_FHandler ()
		{
			if (cb_setDuration_F == null)
				cb_setDuration_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetDuration_F));
			return cb_setDuration_F;
		}

		static void n_SetDuration_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Duration = p0;
		}

		public virtual unsafe float Duration {
			[Register ("getDuration", "()F", "GetGetDurationHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDuration.()F", this, null);
			}
			[Register ("setDuration", "(F)V", "GetSetDuration_FHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDuration.(F)V", this, args);
			}
		}

		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetErrorCode));
			return cb_getErrorCode;
		}

		/// <summary>
		/// Lets Java code calling getErrorCode reach a managed override of ErrorCode.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.ErrorCode;
		}

		static Delegate GetSetErrorCode_IHandler ()
		{
			if (cb_setErrorCode_I == null)
				cb_setErrorCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetErrorCode_I));
			return cb_setErrorCode_I;
		}

		static void n_SetErrorCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ErrorCode = p0;
		}

		public virtual unsafe int ErrorCode {
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.()I", this, null);
			}
			[Register ("setErrorCode", "(I)V", "GetSetErrorCode_IHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorCode.(I)V", this, args);
			}
		}

		static Delegate GetGetErrorInfoHandler ()
		{
			if (cb_getErrorInfo == null)
				cb_getErrorInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetErrorInfo));
			return cb_getErrorInfo;
		}

		static IntPtr n_GetErrorInfo (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string local reference from the managed string, which is
			// handed back to the Java caller as the result.
			return JNIEnv.NewString (self.ErrorInfo);
		}

		static Delegate GetSetErrorInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorInfo_Ljava_lang_String_ == null)
				cb_setErrorInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetErrorInfo_Ljava_lang_String_));
			return cb_setErrorInfo_Ljava_lang_String_;
		}

		static void n_SetErrorInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string reference argument is owned by the Java caller and
			// must not be released here.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			self.ErrorInfo = p0;
		}

		public virtual unsafe string ErrorInfo {
			[Register ("getErrorInfo", "()Ljava/lang/String;", "GetGetErrorInfoHandler")]
			get {
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorInfo.()Ljava/lang/String;", this, null);
				// TransferLocalRef frees the local reference returned by getErrorInfo after it is
				// converted to a managed string.
				return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorInfo", "(Ljava/lang/String;)V", "GetSetErrorInfo_Ljava_lang_String_Handler")]
			set {
				// A Java string is created for the argument; the finally block below deletes its
				// local reference even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorInfo.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetOriginIdHandler ()
		{
			if (cb_getOriginId == null)
				cb_getOriginId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetOriginId));
			return cb_getOriginId;
		}

		static int n_GetOriginId (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed OriginId value back to the Java caller.
			return self.OriginId;
		}

		static Delegate GetSetOriginId_IHandler ()
		{
			if (cb_setOriginId_I == null)
				cb_setOriginId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetOriginId_I));
			return cb_setOriginId_I;
		}

		static void n_SetOriginId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OriginId = p0;
		}

		/// <summary>
		/// Origin id, read and written through the Java getOriginId and setOriginId methods on this
		/// object.
		/// </summary>
		public virtual unsafe int OriginId {
			[Register ("getOriginId", "()I", "GetGetOriginIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getOriginId.()I", this, null);
			}
			[Register ("setOriginId", "(I)V", "GetSetOriginId_IHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginId.(I)V", this, args);
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual DescribeContents, so a managed override answers Java's
			// describeContents call.
			return self.DescribeContents ();
		}

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Result comes straight from the Java describeContents method of this object.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var self = Java.Lang.Object.GetObject<DistanceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Parcel argument without taking its reference, which the Java caller still
			// owns.
			var p0 = Java.Lang.Object.GetObject<Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int flags are cast to the enum; bits that match no named value are kept as
			// the number.
			var p1 = (ParcelableWriteFlags) native_p1;
			self.WriteToParcel (p0, p1);
		}

		/// <summary>
		/// Writes this object into the Parcel by calling Java writeToParcel; the flags are passed
		/// as their int value.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// A null Parcel is passed to Java as a null reference.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			} finally {
				// Keeps the Parcel wrapper alive until the JNI call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}
	}
	#endregion
}
