/*
 * Lets managed code read and write a Java request object that holds paging and filter settings for
 * fetching pending friend entries: entries per page, a sequence value, a numeric get type and a
 * timestamp. Every property getter and setter is a JNI virtual call through the shared _members
 * table. No value is kept on the managed side, so each read goes back to the Java object. The n_
 * methods run when Java calls into a managed subclass that overrides a property, and they forward
 * each get or set to that override. Their delegates are built lazily by the Get…Handler connectors
 * and cached in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyRequest']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendPendencyRequest", DoNotGenerateAcw=true)]
	public class TIMFriendPendencyRequest : global::Java.Lang.Object {
		/// <summary>
		/// One cached delegate for each getter and each setter. A field stays null until its
		/// connector first runs; the _I and _J suffixes mark int and long setter parameters.
		/// </summary>
		static Delegate cb_getNumPerPage;
		static Delegate cb_setNumPerPage_I;
		static Delegate cb_getSeq;
		static Delegate cb_setSeq_J;
		static Delegate cb_getTimPendencyGetType;
		static Delegate cb_setTimPendencyGetType_I;
		static Delegate cb_getTimestamp;
		static Delegate cb_setTimestamp_J;
		/// <summary>
		/// JNI handle of the Java class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to tell this exact type from a managed
		/// subclass when it dispatches virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java request object; transfer decides
		/// ownership of the incoming reference.
		/// </summary>
		protected TIMFriendPendencyRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyRequest']/constructor[@name='TIMFriendPendencyRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendPendencyRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java built the object first; creating another Java
			// instance would leave that one unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Creates the Java object for the runtime type and adopts its local reference as
				// the handle. FinishCreateInstance then runs ()V, so the order of the two calls
				// matters.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		static Delegate GetGetNumPerPageHandler ()
		{
			if (cb_getNumPerPage == null)
				cb_getNumPerPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumPerPage);
			return cb_getNumPerPage;
		}

		/// <summary>
		/// Java's entry point for getNumPerPage. It finds the peer without taking ownership of
		/// native__this and returns its int directly.
		/// </summary>
		static int n_GetNumPerPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumPerPage;
		}

		static Delegate GetSetNumPerPage_IHandler ()
		{
			if (cb_setNumPerPage_I == null)
				cb_setNumPerPage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumPerPage_I);
			return cb_setNumPerPage_I;
		}

		/// <summary>
		/// Java's entry point for setNumPerPage. It forwards the int to the managed setter, which
		/// on an override runs the subclass's code.
		/// </summary>
		static void n_SetNumPerPage_I (IntPtr jnienv, IntPtr native__this, int numPerPage)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NumPerPage = numPerPage;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyRequest']/method[@name='setNumPerPage' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int NumPerPage {
			[Register ("getNumPerPage", "()I", "GetGetNumPerPageHandler")]
			get {
				const string __id = "getNumPerPage.()I";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// The setter's id carries the JNI signature (I)V: one int parameter and no result.
			[Register ("setNumPerPage", "(I)V", "GetSetNumPerPage_IHandler")]
			set {
				const string __id = "setNumPerPage.(I)V";

				try {
					// One argument slot holds the value. For example, NumPerPage = 20 packs 20 as
					// a JNI int and calls setNumPerPage; a later read calls getNumPerPage again
					// instead of using a stored 20.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetSeqHandler ()
		{
			if (cb_getSeq == null)
				cb_getSeq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSeq);
			return cb_getSeq;
		}

		/// <summary>
		/// Returns the peer's Seq as a JNI long.
		/// </summary>
		static long n_GetSeq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Seq;
		}

		static Delegate GetSetSeq_JHandler ()
		{
			if (cb_setSeq_J == null)
				cb_setSeq_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSeq_J);
			return cb_setSeq_J;
		}

		/// <summary>
		/// Called by Java for setSeq; forwards the 64-bit value to the managed setter.
		/// </summary>
		static void n_SetSeq_J (IntPtr jnienv, IntPtr native__this, long seq)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seq = seq;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyRequest']/method[@name='getSeq' and count(parameter)=0]"
		public virtual unsafe long Seq {
			[Register ("getSeq", "()J", "GetGetSeqHandler")]
			get {
				const string __id = "getSeq.()J";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// (J)V is a setter that takes one Java long and returns nothing.
			[Register ("setSeq", "(J)V", "GetSetSeq_JHandler")]
			set {
				const string __id = "setSeq.(J)V";

				try {
					// The long is wrapped as a single JniArgumentValue. Setting Seq = 7 sends 7 to
					// setSeq and keeps nothing locally, so the next Seq read asks Java.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetTimPendencyGetTypeHandler ()
		{
			if (cb_getTimPendencyGetType == null)
				cb_getTimPendencyGetType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimPendencyGetType);
			return cb_getTimPendencyGetType;
		}

		/// <summary>
		/// Reads the int behind getTimPendencyGetType from the managed peer and returns it to Java.
		/// </summary>
		static int n_GetTimPendencyGetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimPendencyGetType;
		}

		static Delegate GetSetTimPendencyGetType_IHandler ()
		{
			if (cb_setTimPendencyGetType_I == null)
				cb_setTimPendencyGetType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimPendencyGetType_I);
			return cb_setTimPendencyGetType_I;
		}

		/// <summary>
		/// Java's entry point for setTimPendencyGetType. The int is passed through unchecked, so
		/// any range rules belong to the Java side or to an override.
		/// </summary>
		static void n_SetTimPendencyGetType_I (IntPtr jnienv, IntPtr native__this, int timPendencyType)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimPendencyGetType = timPendencyType;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyRequest']/method[@name='setTimPendencyGetType' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int TimPendencyGetType {
			[Register ("getTimPendencyGetType", "()I", "GetGetTimPendencyGetTypeHandler")]
			get {
				const string __id = "getTimPendencyGetType.()I";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// The setter calls setTimPendencyGetType with signature (I)V.
			[Register ("setTimPendencyGetType", "(I)V", "GetSetTimPendencyGetType_IHandler")]
			set {
				const string __id = "setTimPendencyGetType.(I)V";

				try {
					// Packs the int into the single argument slot before the void call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Returns the peer's Timestamp as a JNI long.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timestamp;
		}

		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		/// <summary>
		/// Forwards a long from Java to the managed Timestamp setter on the peer.
		/// </summary>
		static void n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendPendencyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timestamp = timestamp;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendPendencyRequest']/method[@name='getTimestamp' and count(parameter)=0]"
		public virtual unsafe long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()J";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// The setter calls setTimestamp with signature (J)V, one long argument.
			[Register ("setTimestamp", "(J)V", "GetSetTimestamp_JHandler")]
			set {
				const string __id = "setTimestamp.(J)V";

				try {
					// Nothing validates the value before the call; for example, Timestamp = 0 is
					// sent to Java as-is.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Single lookup table tying this type to its Java class; the constructor and all get and
		/// set calls resolve method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendPendencyRequest", typeof (TIMFriendPendencyRequest));
	}
}
