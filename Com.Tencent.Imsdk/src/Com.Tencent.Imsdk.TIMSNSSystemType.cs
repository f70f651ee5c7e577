/*
 * Mirrors the integer constants of the Java class com/tencent/imsdk/TIMSNSSystemType as C# const
 * fields. Invalid is 0, and the other values run from 1 to 14 with no gaps or repeats. Because
 * they are const, their values are compiled into calling code, and reading them needs no JNI call.
 * The class otherwise carries only the peer members that let it be created or wrapped like any
 * other Java object, all resolved through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMSNSSystemType", DoNotGenerateAcw=true)]
	public class TIMSNSSystemType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='INVALID']"
		[Register ("INVALID")]
		public const int Invalid = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_ADD_BLACKLIST']"
		[Register ("TIM_SNS_SYSTEM_ADD_BLACKLIST")]
		public const int TimSnsSystemAddBlacklist = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_ADD_DECIDE']"
		[Register ("TIM_SNS_SYSTEM_ADD_DECIDE")]
		public const int TimSnsSystemAddDecide = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_ADD_FRIEND']"
		[Register ("TIM_SNS_SYSTEM_ADD_FRIEND")]
		public const int TimSnsSystemAddFriend = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_ADD_FRIEND_REQ']"
		[Register ("TIM_SNS_SYSTEM_ADD_FRIEND_REQ")]
		public const int TimSnsSystemAddFriendReq = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_ADD_RECOMMEND']"
		[Register ("TIM_SNS_SYSTEM_ADD_RECOMMEND")]
		public const int TimSnsSystemAddRecommend = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_DECIDE_REPORT']"
		[Register ("TIM_SNS_SYSTEM_DECIDE_REPORT")]
		public const int TimSnsSystemDecideReport = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_DEL_BLACKLIST']"
		[Register ("TIM_SNS_SYSTEM_DEL_BLACKLIST")]
		public const int TimSnsSystemDelBlacklist = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_DEL_DECIDE']"
		[Register ("TIM_SNS_SYSTEM_DEL_DECIDE")]
		public const int TimSnsSystemDelDecide = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_DEL_FRIEND']"
		[Register ("TIM_SNS_SYSTEM_DEL_FRIEND")]
		public const int TimSnsSystemDelFriend = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_DEL_FRIEND_REQ']"
		[Register ("TIM_SNS_SYSTEM_DEL_FRIEND_REQ")]
		public const int TimSnsSystemDelFriendReq = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_DEL_RECOMMEND']"
		[Register ("TIM_SNS_SYSTEM_DEL_RECOMMEND")]
		public const int TimSnsSystemDelRecommend = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_PENDENCY_REPORT']"
		[Register ("TIM_SNS_SYSTEM_PENDENCY_REPORT")]
		public const int TimSnsSystemPendencyReport = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_RECOMMEND_REPORT']"
		[Register ("TIM_SNS_SYSTEM_RECOMMEND_REPORT")]
		public const int TimSnsSystemRecommendReport = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/field[@name='TIM_SNS_SYSTEM_SNS_PROFILE_CHANGE']"
		[Register ("TIM_SNS_SYSTEM_SNS_PROFILE_CHANGE")]
		public const int TimSnsSystemSnsProfileChange = (int) 8;

		/// <summary>
		/// Hides the inherited class_ref so this type's JNI class handle comes from its own
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points Java.Lang.Object at this class's member table, so the constructor's JNI lookups
		/// resolve against TIMSNSSystemType.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding level to Java.Lang.Object when it
		/// compares them with an object's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object; transfer decides whether
		/// the peer takes ownership of it.
		/// </summary>
		protected TIMSNSSystemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSNSSystemType']/constructor[@name='TIMSNSSystemType' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TIMSNSSystemType ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example when the runtime
			// builds this peer for an instance Java created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a subclass get its own Java type, and ()V selects the no-argument
			// Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes ownership of the local reference before the Java constructor runs, so
			// callbacks during construction can map back to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Binds this managed type to its Java class name; every member above that touches JNI
		/// depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMSNSSystemType", typeof (TIMSNSSystemType));
	}
}
