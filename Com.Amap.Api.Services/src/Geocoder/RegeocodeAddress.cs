/*
 * Wraps a Java RegeocodeAddress and exposes six read-only string properties, each backed by one
 * Java getter. Every read makes a new JNI call and builds a new .NET string, so repeated reads
 * cost a call each and nothing goes stale on the managed side. All six getters take the same two
 * steps: invoke the getter for an object reference, then convert it with JNIEnv.GetString.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeAddress']"
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/RegeocodeAddress", DoNotGenerateAcw=true)]
	public sealed class RegeocodeAddress : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/geocoder/RegeocodeAddress", typeof (RegeocodeAddress));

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

		internal RegeocodeAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string Building {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeAddress']/method[@name='getBuilding' and count(parameter)=0]"
			[Register ("getBuilding", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBuilding.()Ljava/lang/String;";
				// InvokeNonvirtualObjectMethod returns a local JNI reference to the Java string;
				// the next line is what releases it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete the local reference after copying the
				// characters, so no local reference is left behind per read; a null Java string
				// gives null, not an empty string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string City {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeAddress']/method[@name='getCity' and count(parameter)=0]"
			[Register ("getCity", "()Ljava/lang/String;", "")]
			get {
				// The id must match the Java method name and signature exactly; a mismatch fails
				// at the runtime method lookup, not at compile time.
				const string __id = "getCity.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string District {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeAddress']/method[@name='getDistrict' and count(parameter)=0]"
			[Register ("getDistrict", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDistrict.()Ljava/lang/String;";
				// Same two steps as the other getters: fetch the reference, then convert and
				// release it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FormatAddress maps to getFormatAddress; the text is whatever Java returns, with no
		/// trimming or formatting done here.
		/// </summary>
		public unsafe string FormatAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeAddress']/method[@name='getFormatAddress' and count(parameter)=0]"
			[Register ("getFormatAddress", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFormatAddress.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Province {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeAddress']/method[@name='getProvince' and count(parameter)=0]"
			[Register ("getProvince", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProvince.()Ljava/lang/String;";
				// Each getter takes no arguments, so null is passed where an argument array would
				// go.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Township {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeAddress']/method[@name='getTownship' and count(parameter)=0]"
			[Register ("getTownship", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTownship.()Ljava/lang/String;";
				// Township reads getTownship fresh on every access and may be null when the Java
				// getter returns null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
