/*
 * Exposes a Java enum of conversation kinds to managed code. Each static property reads one enum
 * constant through JNI, Value asks the Java object for its integer code, and ValueOf and Values
 * call the enum's static lookup methods. Every call goes through the shared _members table, which
 * resolves members by the Java class name plus a "name.descriptor" string. Every Java reference
 * that comes back is wrapped as a managed peer, which takes over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversationType']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMConversationType", DoNotGenerateAcw=true)]
	public sealed class TIMConversationType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversationType']/field[@name='C2C']"
		[Register ("C2C")]
		public static global::Com.Tencent.Imsdk.TIMConversationType C2c {
			// Each read crosses JNI again and fetches the static field C2C, matched by name and by
			// this enum's type descriptor. Nothing is cached on the managed side, so the other
			// constants below behave the same way.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (_members.StaticFields.GetObjectValue ("C2C.Lcom/tencent/imsdk/TIMConversationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversationType']/field[@name='Group']"
		[Register ("Group")]
		public static global::Com.Tencent.Imsdk.TIMConversationType Group {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (_members.StaticFields.GetObjectValue ("Group.Lcom/tencent/imsdk/TIMConversationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversationType']/field[@name='Invalid']"
		[Register ("Invalid")]
		public static global::Com.Tencent.Imsdk.TIMConversationType Invalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (_members.StaticFields.GetObjectValue ("Invalid.Lcom/tencent/imsdk/TIMConversationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversationType']/field[@name='System']"
		[Register ("System")]
		public static global::Com.Tencent.Imsdk.TIMConversationType System {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (_members.StaticFields.GetObjectValue ("System.Lcom/tencent/imsdk/TIMConversationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, resolved through _members. It hides the inherited value,
		/// so code that asks this type for its class gets the enum's own class.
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
		/// These overrides tell the base Java.Lang.Object which Java class and managed type this
		/// binding stands for, so member lookups are resolved against this enum rather than a base
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant, and transfer says whether this wrapper takes ownership
		/// of the reference. The constructor is internal, so outside code cannot make new
		/// constants.
		/// </summary>
		internal TIMConversationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversationType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			// Calls Java's value() on this constant and returns the int unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMConversationType;", "")]
		public static unsafe global::Com.Tencent.Imsdk.TIMConversationType ValueOf (string name)
		{
			// The Java copy of name is a local reference owned here. The finally block deletes it
			// even when valueOf throws, as Java does for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMConversationType;", __args);
				// TransferLocalRef hands the returned reference to the wrapper, which releases it
				// once the peer holds the object.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMConversationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tencent/imsdk/TIMConversationType;", "")]
		public static unsafe global::Com.Tencent.Imsdk.TIMConversationType[] Values ()
		{
			// Converts the Java array from values() into a managed array with one wrapper per
			// constant, in Java declaration order. The conversion also releases the array's local
			// reference.
			return (global::Com.Tencent.Imsdk.TIMConversationType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/TIMConversationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.TIMConversationType));
		}

		/// <summary>
		/// Binding table for the Java class, created once and shared by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMConversationType", typeof (TIMConversationType));
	}
}
