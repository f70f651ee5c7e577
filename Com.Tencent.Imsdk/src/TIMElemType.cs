/*
 * Exposes a Java enum of message element kinds, thirteen constants such as Text, Image, Sound and
 * Custom, to managed code. Each static property fetches one constant through JNI, Value reads a
 * constant's integer code, and ValueOf and Values call the enum's static lookups. All access goes
 * through the shared _members table, and every Java reference that comes back is wrapped as a
 * managed peer that takes over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMElemType", DoNotGenerateAcw=true)]
	public sealed class TIMElemType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='Custom']"
		[Register ("Custom")]
		public static global::Com.Tencent.Imsdk.TIMElemType Custom {
			// Every constant property reads its Java static field on each access, and the wrapper
			// takes over the returned local reference; nothing is cached here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("Custom.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='Face']"
		[Register ("Face")]
		public static global::Com.Tencent.Imsdk.TIMElemType Face {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("Face.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='File']"
		[Register ("File")]
		public static global::Com.Tencent.Imsdk.TIMElemType File {
			// The lookup string pairs the field name with this enum's type descriptor, because JNI
			// matches a static field by both name and type.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("File.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='GroupSystem']"
		[Register ("GroupSystem")]
		public static global::Com.Tencent.Imsdk.TIMElemType GroupSystem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("GroupSystem.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='GroupTips']"
		[Register ("GroupTips")]
		public static global::Com.Tencent.Imsdk.TIMElemType GroupTips {
			// Read exactly like the others; a constant that is missing on the Java side surfaces
			// as a JNI failure on first access rather than at load time.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("GroupTips.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='Image']"
		[Register ("Image")]
		public static global::Com.Tencent.Imsdk.TIMElemType Image {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("Image.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='Invalid']"
		[Register ("Invalid")]
		public static global::Com.Tencent.Imsdk.TIMElemType Invalid {
			get {
				// Invalid gets no special handling here, so callers compare against it themselves.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("Invalid.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='Location']"
		[Register ("Location")]
		public static global::Com.Tencent.Imsdk.TIMElemType Location {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("Location.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='ProfileTips']"
		[Register ("ProfileTips")]
		public static global::Com.Tencent.Imsdk.TIMElemType ProfileTips {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("ProfileTips.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='SNSTips']"
		[Register ("SNSTips")]
		public static global::Com.Tencent.Imsdk.TIMElemType SNSTips {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("SNSTips.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='Sound']"
		[Register ("Sound")]
		public static global::Com.Tencent.Imsdk.TIMElemType Sound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("Sound.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='Text']"
		[Register ("Text")]
		public static global::Com.Tencent.Imsdk.TIMElemType Text {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("Text.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/field[@name='Video']"
		[Register ("Video")]
		public static global::Com.Tencent.Imsdk.TIMElemType Video {
			get {
				// If Java adds a constant, managed code needs a matching property here to reach it
				// by name, though Values would still return it.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.StaticFields.GetObjectValue ("Video.Lcom/tencent/imsdk/TIMElemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class from _members. It hides the inherited value so this type
		/// reports its own class.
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
		/// These overrides give the base Object this binding's Java class and managed type, so
		/// lookups are resolved against this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant, and transfer says whether this wrapper owns the
		/// reference. The constructor is internal, so outside code cannot make new constants.
		/// </summary>
		internal TIMElemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			// The integer comes from Java's value() method on each call, not from the ordinal
			// inherited from Java.Lang.Enum.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMElemType;", "")]
		public static unsafe global::Com.Tencent.Imsdk.TIMElemType ValueOf (string name)
		{
			// The Java copy of name is freed in the finally block even if valueOf throws on an
			// unknown name. For example, ValueOf("Text") returns the same Java constant that the
			// Text property reads.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMElemType;", __args);
				// TransferLocalRef lets the wrapper release the returned reference once it holds
				// the object.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMElemType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tencent/imsdk/TIMElemType;", "")]
		public static unsafe global::Com.Tencent.Imsdk.TIMElemType[] Values ()
		{
			// Converts the Java array from values() into managed wrappers, one per constant in
			// Java declaration order, and releases the array's local reference.
			return (global::Com.Tencent.Imsdk.TIMElemType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tencent/imsdk/TIMElemType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.TIMElemType));
		}

		/// <summary>
		/// Binding table for the Java enum, shared by every member above and created once for this
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMElemType", typeof (TIMElemType));
	}
}
