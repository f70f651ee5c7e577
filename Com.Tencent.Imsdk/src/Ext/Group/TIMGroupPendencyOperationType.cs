/*
 * Exposes a Java enum with two constants, Accept and Refuse, as managed wrappers. It also exposes
 * the constant's getValue number, a valueOf lookup by name and a values listing. Each constant
 * property reads the Java static field through _members on every access rather than keeping its
 * own copy. Calls and field reads all go through the shared _members table using "name.signature"
 * keys. The class is sealed, and its constructor is internal, because only Java creates the
 * constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group
{
	/// <java-name>com/tencent/imsdk/ext/group/TIMGroupPendencyOperationType</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupPendencyOperationType", DoNotGenerateAcw = true)]
	public sealed partial class TIMGroupPendencyOperationType : global::Java.Lang.Enum
	{

		/// <java-name>ACCEPT</java-name>
		[Register ("ACCEPT")]
		public static global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType Accept {
			get {
				// The key joins the static field name with its JNI type descriptor, and _members
				// resolves and caches the field ID from it.
				const string __id = "ACCEPT.Lcom/tencent/imsdk/ext/group/TIMGroupPendencyOperationType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Turns the field's local reference into a managed wrapper and releases that
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>REFUSE</java-name>
		[Register ("REFUSE")]
		public static global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType Refuse {
			get {
				const string __id = "REFUSE.Lcom/tencent/imsdk/ext/group/TIMGroupPendencyOperationType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupPendencyOperationType", typeof (TIMGroupPendencyOperationType));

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
		/// Only wraps Java objects that already exist; managed code cannot make new enum constants.
		/// </summary>
		internal TIMGroupPendencyOperationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe long Value
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyOperationType']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()J", "")]
			get {
				const string __id = "getValue.()J";

				// The Register attribute names no handler here, so Java has no path into a managed
				// override. The call goes straight to the Java getValue.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyOperationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyOperationType;", "")]
		public static unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/TIMGroupPendencyOperationType;";
			// A name that matches no constant makes Java's Enum.valueOf throw
			// IllegalArgumentException, which reaches the caller as an exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the name's local reference whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupPendencyOperationType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/tencent/imsdk/ext/group/TIMGroupPendencyOperationType;", "")]
		public static unsafe global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType[] Values ()
		{
			const string __id = "values.()[Lcom/tencent/imsdk/ext/group/TIMGroupPendencyOperationType;";
			// values() returns a Java array reference; no arguments are needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of wrappers from the Java array and releases the
			// array reference, so the constants come back in the order Java lists them.
			return (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.Ext.Group.TIMGroupPendencyOperationType));
		}

	}
}
