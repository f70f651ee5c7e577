/*
 * Exposes a Java enum to C# over JNI. Each of the three static properties reads one static field
 * of the Java class and wraps the returned reference as a managed object. Value, ValueOf and
 * Values call the enum's Java methods. Every member goes through the one shared _members table,
 * which also supplies the class handle and managed type that class_ref, ThresholdClass and
 * ThresholdType report to the Java.Lang.Object base.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Tencent.Imsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAddOpt']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupAddOpt", DoNotGenerateAcw=true)]
	public sealed class TIMGroupAddOpt : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAddOpt']/field[@name='TIM_GROUP_ADD_ANY']"
		[Register ("TIM_GROUP_ADD_ANY")]
		public static global::Com.Tencent.Imsdk.TIMGroupAddOpt TimGroupAddAny {
			get {
				// The id is the Java field name and its JNI type signature joined by a dot; if
				// either differs from the Java class, the lookup fails at run time.
				const string __id = "TIM_GROUP_ADD_ANY.Lcom/tencent/imsdk/TIMGroupAddOpt;";
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns it, so the caller must not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAddOpt']/field[@name='TIM_GROUP_ADD_AUTH']"
		[Register ("TIM_GROUP_ADD_AUTH")]
		public static global::Com.Tencent.Imsdk.TIMGroupAddOpt TimGroupAddAuth {
			get {
				const string __id = "TIM_GROUP_ADD_AUTH.Lcom/tencent/imsdk/TIMGroupAddOpt;";
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAddOpt']/field[@name='TIM_GROUP_ADD_FORBID']"
		[Register ("TIM_GROUP_ADD_FORBID")]
		public static global::Com.Tencent.Imsdk.TIMGroupAddOpt TimGroupAddForbid {
			get {
				const string __id = "TIM_GROUP_ADD_FORBID.Lcom/tencent/imsdk/TIMGroupAddOpt;";
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type and shared by all static and instance accessors below; it ties the
		/// Java class name to this managed type and holds the field and method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupAddOpt", typeof (global::Com.Tencent.Imsdk.TIMGroupAddOpt));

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
		/// Used only to wrap an existing Java enum object; transfer says whether the wrapper takes
		/// over the handle or leaves it with the caller.
		/// </summary>
		internal TIMGroupAddOpt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAddOpt']/method[@name='getValue' and count(parameter)=0]"
		public unsafe long Value {
			[Register ("getValue", "()J", "")]
			get {
				// "()J" means no arguments and a Java long result, which is why the Int64 invoke
				// is used.
				const string __id = "getValue.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAddOpt']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupAddOpt;", "")]
		public static unsafe global::Com.Tencent.Imsdk.TIMGroupAddOpt ValueOf (string name)
		{
			// NewString creates a Java string local reference; the finally block deletes it even
			// when valueOf throws, for example for a name that no constant has.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A single stack slot holds the one argument; it lives only for the duration of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMGroupAddOpt;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupAddOpt']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tencent/imsdk/TIMGroupAddOpt;", "")]
		public static unsafe global::Com.Tencent.Imsdk.TIMGroupAddOpt[] Values ()
		{
			const string __id = "values.()[Lcom/tencent/imsdk/TIMGroupAddOpt;";
			// Java values() returns an array reference; GetArray turns it into a managed array of
			// wrappers and takes ownership of that reference.
			return (global::Com.Tencent.Imsdk.TIMGroupAddOpt[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.TIMGroupAddOpt));
		}

	}
}
