/*
 * Wraps a Java result object that carries a 64-bit Result value and a User string, and exposes
 * both as read-only managed properties that call the Java getters over JNI. Every call resolves
 * the Java class and methods through the shared _members table. Each getter has a lazily built
 * handler delegate and an n_ entry point, so a Java call can reach a managed subclass that
 * overrides the property.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tencent.Imsdk.Ext.Group {
	
	[Register ("com/tencent/imsdk/ext/group/TIMGroupMemberResult", DoNotGenerateAcw = true)]
	public class TIMGroupMemberResult : Java.Lang.Object {

		/// <summary>
		/// Caches the JNI class and method lookups for the registered Java class; the constructor
		/// and both getters all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupMemberResult", typeof (TIMGroupMemberResult));

		/// <summary>
		/// Bridge delegates stay null until their Get...Handler method first runs, and are reused
		/// after that.
		/// </summary>
		static Delegate cb_getResult;
		static Delegate cb_getUser;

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
		/// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		protected TIMGroupMemberResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupMemberResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first, so a second
			// Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The three steps run in this order: the Java object is obtained, the wrapper adopts
			// its local reference, and then creation is completed for this exact runtime type.
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Result getter's Register attribute; supplies the delegate Java uses when a
		/// managed subclass overrides Result.
		/// </summary>
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetResult));
			return cb_getResult;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for the Java this without taking
		/// ownership of the reference, then reads the virtual property so an override's value is
		/// returned.
		/// </summary>
		static long n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<TIMGroupMemberResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Result;
		}

		public virtual unsafe long Result {
			[Register ("getResult", "()J", "GetGetResultHandler")]
			get {
				// "()J" means no arguments and a long result, which maps directly to a C# long.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getResult.()J", this, null);
			}
		}

		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUser));
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<TIMGroupMemberResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string local reference for the Java caller.
			return JNIEnv.NewString (self.User);
		}

		public virtual unsafe string User {
			[Register ("getUser", "()Ljava/lang/String;", "GetGetUserHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUser.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString release the local reference after copying the
				// text into a managed string.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
