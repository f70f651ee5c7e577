/*
 * Wraps a Java LatLonPoint that holds two doubles. The public constructor creates the Java object
 * from two values, and the Latitude and Longitude properties read them back through the Java
 * getters. Nothing is cached on the managed side, so every property read is a fresh call into
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.core']/class[@name='LatLonPoint']"
	[global::Android.Runtime.Register ("com/amap/api/services/core/LatLonPoint", DoNotGenerateAcw=true)]
	public sealed class LatLonPoint : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/core/LatLonPoint", typeof (LatLonPoint));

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

		internal LatLonPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.core']/class[@name='LatLonPoint']/constructor[@name='LatLonPoint' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe LatLonPoint (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DD)V";

			// A handle that is already set means this instance already has its Java object, so the
			// constructor returns early instead of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// p0 and p1 go to the Java constructor in this order as plain doubles; no range
				// check is made here.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Creation runs in three steps: StartCreateInstance yields a local reference to
				// the new Java object, SetHandle makes this wrapper own it, and
				// FinishCreateInstance completes construction with the same arguments; keep this
				// order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		public unsafe double Latitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.core']/class[@name='LatLonPoint']/method[@name='getLatitude' and count(parameter)=0]"
			[Register ("getLatitude", "()D", "")]
			get {
				// Calls getLatitude with no arguments on this object's handle and returns the
				// double it yields.
				const string __id = "getLatitude.()D";
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		public unsafe double Longitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.core']/class[@name='LatLonPoint']/method[@name='getLongitude' and count(parameter)=0]"
			[Register ("getLongitude", "()D", "")]
			get {
				const string __id = "getLongitude.()D";
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}
	}
}
