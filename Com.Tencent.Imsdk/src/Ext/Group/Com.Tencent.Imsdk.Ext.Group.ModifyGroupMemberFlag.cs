/*
 * Binds a second Java enum class in the same way, with a static property for each constant that
 * fetches a Java static field through JNI; no constant is cached in managed code. The shared
 * _members table names the Java class and is used by every property and method. SwigToEnum and
 * SwigValue map between an integer and a constant by calling into Java, ValueOf finds a constant
 * by its exact Java name, and Values returns all constants as a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/ModifyGroupMemberFlag", DoNotGenerateAcw=true)]
	public sealed class ModifyGroupMemberFlag : global::Java.Lang.Enum {

		/// <summary>
		/// Returns the class handle held by _members; the reference stays owned by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties inherited JNI calls to this type's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the base wrapper sees this
		/// enum as the declaring type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference only; instances are never created from managed code, so
		/// values are obtained from the properties or lookup methods below.
		/// </summary>
		internal ModifyGroupMemberFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[Register ("kModifyGroupMemberMsgFlag")]
		public static ModifyGroupMemberFlag KModifyGroupMemberMsgFlag {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/field[@name='kModifyGroupMemberMsgFlag']"
			get {
				// Fetches the Java static field named before the dot, with the JNI descriptor
				// after it giving its type. The local reference that comes back is handed to
				// GetObject, which wraps it as a managed peer and releases the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupMemberMsgFlag.Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupMemberNameCard")]
		public static ModifyGroupMemberFlag KModifyGroupMemberNameCard {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/field[@name='kModifyGroupMemberNameCard']"
			get {
				// Same field-read pattern; the name in the id must match the Java field exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupMemberNameCard.Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupMemberNone")]
		public static ModifyGroupMemberFlag KModifyGroupMemberNone {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/field[@name='kModifyGroupMemberNone']"
			get {
				// Read from Java on every access, so comparing two reads relies on the managed
				// peers that GetObject returns rather than on any cached field here.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupMemberNone.Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupMemberRole")]
		public static ModifyGroupMemberFlag KModifyGroupMemberRole {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/field[@name='kModifyGroupMemberRole']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupMemberRole.Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("kModifyGroupMemberShutupTime")]
		public static ModifyGroupMemberFlag KModifyGroupMemberShutupTime {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/field[@name='kModifyGroupMemberShutupTime']"
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag> (_members.StaticFields.GetObjectValue ("kModifyGroupMemberShutupTime.Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/method[@name='swigToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("swigToEnum", "(I)Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;", "")]
		public static unsafe global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag SwigToEnum (int var0)
		{
			// The id names the Java method and its signature: one int in, this enum type out.
			const string __id = "swigToEnum.(I)Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;";
			// Stack space for the single int argument, valid only until the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (var0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the Java result; TransferLocalRef means the local reference is released once
			// it is wrapped.
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/method[@name='swigValue' and count(parameter)=0]"
		[Register ("swigValue", "()I", "")]
		public unsafe int SwigValue ()
		{
			const string __id = "swigValue.()I";
			// Nonvirtual dispatch: the Java method is invoked on this class's implementation, and
			// the int comes back directly with no conversion.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;", "")]
		public static unsafe global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;";
			// The name becomes a Java string local reference, which the finally block deletes
			// after the call, including when the call throws.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf receives the name unchanged, so it must match a constant's Java
				// name exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='ModifyGroupMemberFlag']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;", "")]
		public static unsafe global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag[] Values ()
		{
			const string __id = "values.()[Lcom/tencent/imsdk/ext/group/ModifyGroupMemberFlag;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array is copied into a managed array of this element type, and its local
			// reference is released by TransferLocalRef.
			return (global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.Ext.Group.ModifyGroupMemberFlag));
		}

		/// <summary>
		/// A static initializer, so it is ready before any member above runs even though it is
		/// declared last; the JNI class name here must agree with the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/ModifyGroupMemberFlag", typeof (ModifyGroupMemberFlag));
	}
}
