/*
 * Exposes the Java class com/tencent/imsdk/TIMFriendGenderType to C# as a peer object and copies
 * its three integer gender constants as C# constants. One static JniPeerMembers instance, built
 * from the Java class name and this managed type, answers every JNI lookup the class makes: the
 * class handle, both threshold properties and the default constructor all read from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {

	/// <java-name>com/tencent/imsdk/TIMFriendGenderType</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMFriendGenderType", DoNotGenerateAcw=true)]
	public class TIMFriendGenderType : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties report this exact binding level, its own Java class and
		/// managed type, so the base Java.Lang.Object can tell whether a call comes from this type
		/// or from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected TIMFriendGenderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructs a new instance of the com.tencent.imsdk.TIMFriendGenderType class with the default constructor.</para>
		/// </summary>
		/// <java-name>new</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TIMFriendGenderType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
				// A handle is already set when the object is being wrapped from the Java side, so
				// creating a second Java object would be wrong.
				if (Handle != IntPtr.Zero)
					return;
			// GetType() rather than this class is passed so that a C# subclass gets a Java object
			// of its own registered type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance, which runs the Java
			// constructor on this same peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendGenderType']/field[@name='GENDER_FEMALE']"
		[global::Android.Runtime.Register ("GENDER_FEMALE")]
		public const int GenderFemale = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendGenderType']/field[@name='GENDER_MALE']"
		[global::Android.Runtime.Register ("GENDER_MALE")]
		public const int GenderMale = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendGenderType']/field[@name='GENDER_UNKNOWN']"
		[global::Android.Runtime.Register ("GENDER_UNKNOWN")]
		public const int GenderUnknown = (int) 0;

		/// <summary>
		/// Static and read-only, so it must exist before any member above is used; every instance
		/// shares it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/TIMFriendGenderType", typeof (global::Com.Tencent.Imsdk.TIMFriendGenderType));

	}
}
