/*
 * Wraps a Java Inputtips object and declares its nested listener interface, IInputtips, which has
 * no methods. Managed code can name both types but cannot request tips or receive them through
 * these members. The peer members pair this class with its Java name for the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Help {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.help']/class[@name='Inputtips']"
	[global::Android.Runtime.Register ("com/amap/api/services/help/Inputtips", DoNotGenerateAcw=true)]
	public class Inputtips : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/help/Inputtips", typeof (Inputtips));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Protected because the class is not sealed, so a subclass can wrap a Java handle it
		/// already holds; transfer sets ownership of that reference.
		/// </summary>
		protected Inputtips (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.help']/interface[@name='Inputtips.InputtipsListener']"
		[Register ("com/amap/api/services/help/Inputtips$InputtipsListener", "", "Com.Amap.Api.Services.Help.Inputtips/IInputtipsInvoker")]
		public interface IInputtips : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		}
	}
}
