/*
 * Exposes a Java enum class to managed code through JNI, storing no constant values in managed
 * memory. Every member resolves the Java class, its fields and its methods through the shared
 * _members table, which is built once when the type is first used. The static properties read a
 * Java static field on each access and wrap the returned reference as a managed peer. SwigToEnum
 * and SwigValue convert between a constant and an integer by calling Java, ValueOf finds a
 * constant by name, and Values lists them all.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/ModifyGroupFlag", DoNotGenerateAcw=true)]
	public sealed class ModifyGroupFlag : global::Java.Lang.Enum {

		/// <summary>
		/// Handle of the Java class as resolved by _members; no new reference is created here, so
		/// the handle belongs to _members and not to the caller.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base wrapper this type's member table, so inherited JNI calls resolve against
		/// this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members take their answers from _members, so the base wrapper sees this
		/// binding's own Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps a Java reference that already exists, and transfer says whether the wrapper
		/// takes it over. No constructor here creates a new Java instance, so every value comes
		/// from a static property or a lookup method.
		/// </summary>
		internal ModifyGroupFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[Register ("kModifyGroupAddOption")]
		public static ModifyGroupFlag KModifyGroupAddOption {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupAddOption']"
			get {
				// Each access reads the Java static field again, with no managed cache. The id
				// joins the field name and, after the dot, its JNI type descriptor. With
				// TransferLocalRef, GetObject wraps the returned local reference and takes over
				// releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupAddOption.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupAllShutup")]
		public static ModifyGroupFlag KModifyGroupAllShutup {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupAllShutup']"
			get {
				// Same pattern as the property above; only the field name in the id differs, and
				// it must match the Java field's name exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupAllShutup.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupFaceUrl")]
		public static ModifyGroupFlag KModifyGroupFaceUrl {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupFaceUrl']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupFaceUrl.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupIntroduction")]
		public static ModifyGroupFlag KModifyGroupIntroduction {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupIntroduction']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupIntroduction.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupMaxMmeberNum")]
		public static ModifyGroupFlag KModifyGroupMaxMmeberNum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupMaxMmeberNum']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupMaxMmeberNum.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupName")]
		public static ModifyGroupFlag KModifyGroupName {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupName']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupName.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupNone")]
		public static ModifyGroupFlag KModifyGroupNone {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupNone']"
			get {
				// The field is resolved by name at run time, so a mismatch between this id and the
				// Java class only shows up when the property is first read, not at build time.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupNone.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupNotification")]
		public static ModifyGroupFlag KModifyGroupNotification {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupNotification']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupNotification.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupSearchable")]
		public static ModifyGroupFlag KModifyGroupSearchable {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupSearchable']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupSearchable.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupVisible")]
		public static ModifyGroupFlag KModifyGroupVisible {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/field[@name='kModifyGroupVisible']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupVisible.Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/method[@name='swigToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("swigToEnum", "(I)Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;", "")]
		public static unsafe global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag SwigToEnum (int var0)
		{
			// The descriptor (I) followed by the return type says the Java method takes one int
			// and returns this enum type.
			const string __id = "swigToEnum.(I)Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;";
			// A single argument slot is allocated on the stack and lives only for this call, which
			// is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (var0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The result arrives as a new local reference; TransferLocalRef hands its release to
			// the wrapping step.
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/method[@name='swigValue' and count(parameter)=0]"
		[Register ("swigValue", "()I", "")]
		public unsafe int SwigValue ()
		{
			const string __id = "swigValue.()I";
			// A nonvirtual call, which suits the sealed class: the Java method is run on this
			// class's implementation without looking up an override. No arguments are passed, so
			// the argument pointer is null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;", "")]
		public static unsafe global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;";
			// Creates a Java string as a local reference. The finally block deletes it whether the
			// call returns or throws, so repeated lookups do not pile up local references.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The name must match a constant's Java name exactly, including case, since it is
				// passed unchanged to the Java valueOf.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupFlag']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;", "")]
		public static unsafe global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag[] Values ()
		{
			const string __id = "values.()[Lcom/tencent/imsdk/ext/group/ModifyGroupFlag;";
			// No arguments are needed, so null is passed for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of this element type and,
			// through TransferLocalRef, releases the array's local reference. The cast is needed
			// because GetArray returns a general Array.
			return (global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupFlag));
		}

		/// <summary>
		/// Declared last, but as a static initializer it runs before any static member is used, so
		/// every member above can rely on it. The string is the JNI class name and must match the
		/// name in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/ModifyGroupFlag", typeof (ModifyGroupFlag));
	}
}
