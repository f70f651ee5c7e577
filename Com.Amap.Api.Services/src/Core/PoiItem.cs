/*
 * Exposes a Java point-of-interest object to C# as a managed peer that holds a JNI handle. Every
 * property get and set is forwarded to the matching Java getter or setter through one shared
 * JniPeerMembers table, keyed by "name.signature" strings. Calls also run the other way: each
 * static n_ method is a callback Java can invoke, which finds the managed peer for the Java
 * this-reference and routes to the virtual C# member, so C# overrides are what Java sees. The
 * Get...Handler methods build those callback delegates on first use and cache them in the cb_
 * fields. Strings and lists become JNI local references for one call and are released in finally
 * blocks, and GC.KeepAlive holds argument wrappers until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Com.Amap.Api.Services.Poisearch;
using Java.Interop;

namespace Com.Amap.Api.Services.Core
{
	/// <summary>
	/// Binds this class to the Java class path. DoNotGenerateAcw means no Java callable wrapper is
	/// produced for it, so the existing Java class is used directly.
	/// </summary>
	[Register("com/amap/api/services/core/PoiItem", DoNotGenerateAcw = true)]
	public class PoiItem : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// Holds the JNI class reference and caches method and field lookups for the Java class.
		/// Every Java call in this class goes through it. The managed type lets handles be matched
		/// back to PoiItem.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/services/core/PoiItem", typeof(PoiItem));

		/// <summary>
		/// Callback delegate caches, one per bound Java method. Each starts null, is filled the
		/// first time its Get...Handler runs, and is reused afterwards. Because a static field
		/// references it, each delegate stays reachable for the life of the type.
		/// </summary>
		static Delegate cb_getAdCode;
		static Delegate cb_setAdCode_Ljava_lang_String_;
		static Delegate cb_getAdName;
		static Delegate cb_setAdName_Ljava_lang_String_;
		static Delegate cb_getBusinessArea;
		static Delegate cb_setBusinessArea_Ljava_lang_String_;
		static Delegate cb_getCityCode;
		static Delegate cb_setCityCode_Ljava_lang_String_;
		static Delegate cb_getCityName;
		static Delegate cb_setCityName_Ljava_lang_String_;
		static Delegate cb_getDirection;
		static Delegate cb_setDirection_Ljava_lang_String_;
		static Delegate cb_getDistance;
		static Delegate cb_setDistance_I;
		static Delegate cb_getEmail;
		static Delegate cb_setEmail_Ljava_lang_String_;
		static Delegate cb_getEnter;
		static Delegate cb_setEnter_Lcom_amap_api_services_core_LatLonPoint_;
		static Delegate cb_getExit;
		static Delegate cb_setExit_Lcom_amap_api_services_core_LatLonPoint_;
		static Delegate cb_getIndoorData;
		static Delegate cb_isIndoorMap;
		static Delegate cb_setIndoorMap_Z;
		static Delegate cb_getLatLonPoint;
		static Delegate cb_getParkingType;
		static Delegate cb_setParkingType_Ljava_lang_String_;
		static Delegate cb_getPhotos;
		static Delegate cb_setPhotos_Ljava_util_List_;
		static Delegate cb_getPoiExtension;
		static Delegate cb_setPoiExtension_Lcom_amap_api_services_poisearch_PoiItemExtension_;
		static Delegate cb_getPoiId;
		static Delegate cb_getPostcode;
		static Delegate cb_setPostcode_Ljava_lang_String_;
		static Delegate cb_getProvinceCode;
		static Delegate cb_setProvinceCode_Ljava_lang_String_;
		static Delegate cb_getProvinceName;
		static Delegate cb_setProvinceName_Ljava_lang_String_;
		static Delegate cb_getShopID;
		static Delegate cb_setShopID_Ljava_lang_String_;
		static Delegate cb_getSnippet;
		static Delegate cb_getSubPois;
		static Delegate cb_setSubPois_Ljava_util_List_;
		static Delegate cb_getTel;
		static Delegate cb_setTel_Ljava_lang_String_;
		static Delegate cb_getTitle;
		static Delegate cb_getTypeCode;
		static Delegate cb_setTypeCode_Ljava_lang_String_;
		static Delegate cb_getTypeDes;
		static Delegate cb_setTypeDes_Ljava_lang_String_;
		static Delegate cb_getWebsite;
		static Delegate cb_setWebsite_Ljava_lang_String_;
		static Delegate cb_describeContents;
		static Delegate cb_setIndoorDate_Lcom_amap_api_services_poisearch_IndoorData_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Exposes the Java class's static CREATOR, which Android uses to rebuild these objects
		/// from a Parcel.
		/// </summary>
		[Register("CREATOR")]
		public static IParcelableCreator Creator
		{
			get
			{
				// The key joins the field name with its JNI type signature. A fresh reference is
				// fetched on every get, and nothing is cached here.
				var reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
				// TransferLocalRef hands the local reference to the returned wrapper, which
				// becomes responsible for releasing it.
				return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The raw JNI class handle of the bound Java class, for same-assembly code that needs the
		/// class reference itself.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds. The base uses this when deciding how to dispatch calls
		/// for instances of this type or its subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. transfer says whether this wrapper takes over the
		/// given reference and must release it, or only borrows it.
		/// </summary>
		protected PoiItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Runs the Java constructor that takes a Parcel, so an item can be read back from parcel
		/// data.
		/// </summary>
		[Register(".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PoiItem(Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature selects which Java constructor overload runs, so it must match the
			// Register attribute.
			const string signature = "(Landroid/os/Parcel;)V";
			// The base call leaves Handle at zero. A nonzero handle here means a Java object is
			// already bound to this peer, and creating a second one would leave the first without
			// its managed side.
			if (Handle != IntPtr.Zero)
				return;
			try
			{
				// Arguments sit on the stack in Java parameter order, and a null parcel is passed
				// as a Java null.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// Creation is split into steps. StartCreateInstance allocates a Java object for
				// the runtime type, which is a subclass when GetType is not PoiItem. SetHandle
				// binds it to this peer, and only then does FinishCreateInstance run the
				// constructor, so a callback made during construction already finds this managed
				// object.
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Only the raw handle went into args, so the Parcel wrapper is kept reachable
				// until the Java call has finished. Otherwise it could be collected and its
				// reference released mid-call.
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Forwards to the Java constructor taking a string, a LatLonPoint and two more strings, in
		/// that order.
		/// </summary>
		[Register(".ctor", "(Ljava/lang/String;Lcom/amap/api/services/core/LatLonPoint;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PoiItem(string p0, LatLonPoint p1, string p2, string p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/lang/String;Lcom/amap/api/services/core/LatLonPoint;Ljava/lang/String;Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;
			// Each string becomes a new JNI local reference owned by this constructor. They are
			// made before the try so the finally deletes them whether or not the Java call throws.
			IntPtr nativeP0 = JNIEnv.NewString(p0);
			IntPtr nativeP2 = JNIEnv.NewString(p2);
			IntPtr nativeP3 = JNIEnv.NewString(p3);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(nativeP0);
				// The point is passed by its existing handle, so no new reference is made for it;
				// a null point becomes a Java null.
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				args[2] = new JniArgumentValue(nativeP2);
				args[3] = new JniArgumentValue(nativeP3);
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Local references are a limited per-frame resource, so each one made above is
				// freed once the Java constructor has returned.
				JNIEnv.DeleteLocalRef(nativeP0);
				JNIEnv.DeleteLocalRef(nativeP2);
				JNIEnv.DeleteLocalRef(nativeP3);
				// The point went into args only as a raw handle, so its wrapper is held until
				// here.
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// Shared path for every string getter. It calls the Java method named by id (method name,
		/// a dot, then the JNI signature) with no arguments and copies the returned
		/// java.lang.String into a C# string. TransferLocalRef lets that conversion delete the
		/// returned reference, and a Java null yields a C# null.
		/// </summary>
		unsafe string InvokeStringGetter(string id)
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared path for string setters. It copies value into a new Java string, passes it as the
		/// only argument, and frees that local reference even when the Java call throws.
		/// </summary>
		unsafe void InvokeStringSetter(string id, string value)
		{
			IntPtr nativeValue = JNIEnv.NewString(value);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeValue);
			}
		}

		/// <summary>
		/// Shared path for object getters. GetObject returns the managed wrapper for the returned
		/// reference, reusing an already registered peer for the same Java object, and takes
		/// ownership of the local reference.
		/// </summary>
		unsafe T InvokeObjectGetter<T>(string id) where T : class, IJavaObject
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
			return Java.Lang.Object.GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared path for object setters and SetIndoorDate. Unlike the string path, value goes in
		/// by its existing handle, so no reference is created or deleted, and null maps to a Java
		/// null.
		/// </summary>
		unsafe void InvokeObjectSetter(string id, Java.Lang.Object value)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				// Keeps value reachable until the Java call returns, so its handle stays valid
				// throughout.
				GC.KeepAlive(value);
			}
		}

		/// <summary>
		/// Maps the this-reference of a Java callback to its managed PoiItem. DoNotTransfer is used
		/// because that reference belongs to the calling Java frame and must not be released here.
		/// </summary>
		static PoiItem GetThis(IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Copies a string argument received in a callback. The reference still belongs to the Java
		/// caller, so it is read but not deleted.
		/// </summary>
		static string GetStringArgument(IntPtr native_p0)
		{
			return JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		}

		// AdCode

		static Delegate GetGetAdCodeHandler()
		{
			// The runtime calls this when it binds Java's getAdCode to managed code; the handler
			// is named in the Register attribute on the getter below. The null check makes the
			// delegate once and hands out the same instance afterwards.
			if (cb_getAdCode == null)
				cb_getAdCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAdCode));
			return cb_getAdCode;
		}

		/// <summary>
		/// Java-to-C# path for getAdCode. It reads the virtual AdCode property, so a C# override
		/// supplies the value, and returns it to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetAdCode(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(GetThis(jnienv, native__this).AdCode);
		}

		static Delegate GetSetAdCode_Ljava_lang_String_Handler()
		{
			if (cb_setAdCode_Ljava_lang_String_ == null)
				cb_setAdCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAdCode_Ljava_lang_String_));
			return cb_setAdCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setAdCode. It copies the Java argument and assigns it through the
		/// virtual property, so a C# override sees the write.
		/// </summary>
		static void n_SetAdCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.AdCode = GetStringArgument(native_p0);
		}

		/// <summary>
		/// String property kept only on the Java object. No value is stored in C#, so every get or
		/// set is a JNI round trip.
		/// </summary>
		public virtual string AdCode
		{
			// Ties this accessor to the Java method name and signature, and names the handler
			// above that supplies its callback delegate.
			[Register("getAdCode", "()Ljava/lang/String;", "GetGetAdCodeHandler")]
			get { return InvokeStringGetter("getAdCode.()Ljava/lang/String;"); }
			[Register("setAdCode", "(Ljava/lang/String;)V", "GetSetAdCode_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setAdCode.(Ljava/lang/String;)V", value); }
		}

		// AdName

		static Delegate GetGetAdNameHandler()
		{
			if (cb_getAdName == null)
				cb_getAdName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAdName));
			return cb_getAdName;
		}

		static IntPtr n_GetAdName(IntPtr jnienv, IntPtr native__this)
		{
			// Same shape as the AdCode callback: the managed property value goes back to Java as a
			// new string reference.
			return JNIEnv.NewString(GetThis(jnienv, native__this).AdName);
		}

		static Delegate GetSetAdName_Ljava_lang_String_Handler()
		{
			if (cb_setAdName_Ljava_lang_String_ == null)
				cb_setAdName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAdName_Ljava_lang_String_));
			return cb_setAdName_Ljava_lang_String_;
		}

		static void n_SetAdName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.AdName = GetStringArgument(native_p0);
		}

		public virtual string AdName
		{
			[Register("getAdName", "()Ljava/lang/String;", "GetGetAdNameHandler")]
			get { return InvokeStringGetter("getAdName.()Ljava/lang/String;"); }
			[Register("setAdName", "(Ljava/lang/String;)V", "GetSetAdName_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setAdName.(Ljava/lang/String;)V", value); }
		}

		// BusinessArea

		static Delegate GetGetBusinessAreaHandler()
		{
			if (cb_getBusinessArea == null)
				cb_getBusinessArea = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBusinessArea));
			return cb_getBusinessArea;
		}

		static IntPtr n_GetBusinessArea(IntPtr jnienv, IntPtr native__this)
		{
			// A null BusinessArea from the property becomes a null Java reference for the caller.
			return JNIEnv.NewString(GetThis(jnienv, native__this).BusinessArea);
		}

		static Delegate GetSetBusinessArea_Ljava_lang_String_Handler()
		{
			if (cb_setBusinessArea_Ljava_lang_String_ == null)
				cb_setBusinessArea_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetBusinessArea_Ljava_lang_String_));
			return cb_setBusinessArea_Ljava_lang_String_;
		}

		static void n_SetBusinessArea_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.BusinessArea = GetStringArgument(native_p0);
		}

		/// <summary>
		/// Backed only by Java, like the other string properties; each access converts the string
		/// across JNI.
		/// </summary>
		public virtual string BusinessArea
		{
			[Register("getBusinessArea", "()Ljava/lang/String;", "GetGetBusinessAreaHandler")]
			get { return InvokeStringGetter("getBusinessArea.()Ljava/lang/String;"); }
			[Register("setBusinessArea", "(Ljava/lang/String;)V", "GetSetBusinessArea_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setBusinessArea.(Ljava/lang/String;)V", value); }
		}

		// CityCode

		static Delegate GetGetCityCodeHandler()
		{
			if (cb_getCityCode == null)
				cb_getCityCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCityCode));
			return cb_getCityCode;
		}

		static IntPtr n_GetCityCode(IntPtr jnienv, IntPtr native__this)
		{
			// Reads through the virtual property, so an override of CityCode is what Java callers
			// receive.
			return JNIEnv.NewString(GetThis(jnienv, native__this).CityCode);
		}

		static Delegate GetSetCityCode_Ljava_lang_String_Handler()
		{
			if (cb_setCityCode_Ljava_lang_String_ == null)
				cb_setCityCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCityCode_Ljava_lang_String_));
			return cb_setCityCode_Ljava_lang_String_;
		}

		static void n_SetCityCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.CityCode = GetStringArgument(native_p0);
		}

		public virtual string CityCode
		{
			[Register("getCityCode", "()Ljava/lang/String;", "GetGetCityCodeHandler")]
			get { return InvokeStringGetter("getCityCode.()Ljava/lang/String;"); }
			[Register("setCityCode", "(Ljava/lang/String;)V", "GetSetCityCode_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setCityCode.(Ljava/lang/String;)V", value); }
		}

		// CityName

		static Delegate GetGetCityNameHandler()
		{
			if (cb_getCityName == null)
				cb_getCityName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCityName));
			return cb_getCityName;
		}

		static IntPtr n_GetCityName(IntPtr jnienv, IntPtr native__this)
		{
			// Returns a fresh local reference that the Java caller receives as its result.
			return JNIEnv.NewString(GetThis(jnienv, native__this).CityName);
		}

		static Delegate GetSetCityName_Ljava_lang_String_Handler()
		{
			if (cb_setCityName_Ljava_lang_String_ == null)
				cb_setCityName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCityName_Ljava_lang_String_));
			return cb_setCityName_Ljava_lang_String_;
		}

		static void n_SetCityName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.CityName = GetStringArgument(native_p0);
		}

		public virtual string CityName
		{
			[Register("getCityName", "()Ljava/lang/String;", "GetGetCityNameHandler")]
			get { return InvokeStringGetter("getCityName.()Ljava/lang/String;"); }
			[Register("setCityName", "(Ljava/lang/String;)V", "GetSetCityName_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setCityName.(Ljava/lang/String;)V", value); }
		}

		// Direction

		static Delegate GetGetDirectionHandler()
		{
			if (cb_getDirection == null)
				cb_getDirection = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDirection));
			return cb_getDirection;
		}

		static IntPtr n_GetDirection(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(GetThis(jnienv, native__this).Direction);
		}

		static Delegate GetSetDirection_Ljava_lang_String_Handler()
		{
			if (cb_setDirection_Ljava_lang_String_ == null)
				cb_setDirection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetDirection_Ljava_lang_String_));
			return cb_setDirection_Ljava_lang_String_;
		}

		static void n_SetDirection_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			// Writes through the virtual setter, so a C# override observes Java-side writes.
			item.Direction = GetStringArgument(native_p0);
		}

		public virtual string Direction
		{
			[Register("getDirection", "()Ljava/lang/String;", "GetGetDirectionHandler")]
			get { return InvokeStringGetter("getDirection.()Ljava/lang/String;"); }
			[Register("setDirection", "(Ljava/lang/String;)V", "GetSetDirection_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setDirection.(Ljava/lang/String;)V", value); }
		}

		// Distance

		static Delegate GetGetDistanceHandler()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetDistance));
			return cb_getDistance;
		}

		/// <summary>
		/// An int crosses JNI by value, so unlike the string callbacks nothing is allocated or
		/// freed here.
		/// </summary>
		static int n_GetDistance(IntPtr jnienv, IntPtr native__this)
		{
			return GetThis(jnienv, native__this).Distance;
		}

		static Delegate GetSetDistance_IHandler()
		{
			if (cb_setDistance_I == null)
				cb_setDistance_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetDistance_I));
			return cb_setDistance_I;
		}

		static void n_SetDistance_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Assigns the Java int directly through the virtual property; no conversion is needed.
			GetThis(jnienv, native__this).Distance = p0;
		}

		/// <summary>
		/// An int property read and written straight through the Java getDistance and setDistance
		/// methods, with no local references involved.
		/// </summary>
		public virtual unsafe int Distance
		{
			[Register("getDistance", "()I", "GetGetDistanceHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method("getDistance.()I", this, null); }
			[Register("setDistance", "(I)V", "GetSetDistance_IHandler")]
			set
			{
				// The single int argument is passed by value, so this setter needs no try/finally
				// cleanup.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setDistance.(I)V", this, args);
			}
		}

		// Email

		static Delegate GetGetEmailHandler()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEmail));
			return cb_getEmail;
		}

		static IntPtr n_GetEmail(IntPtr jnienv, IntPtr native__this)
		{
			// Same string round trip as the other getters: the property is read and copied into a
			// new Java string.
			return JNIEnv.NewString(GetThis(jnienv, native__this).Email);
		}

		static Delegate GetSetEmail_Ljava_lang_String_Handler()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetEmail_Ljava_lang_String_));
			return cb_setEmail_Ljava_lang_String_;
		}

		static void n_SetEmail_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.Email = GetStringArgument(native_p0);
		}

		public virtual string Email
		{
			[Register("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get { return InvokeStringGetter("getEmail.()Ljava/lang/String;"); }
			[Register("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setEmail.(Ljava/lang/String;)V", value); }
		}

		// Enter

		static Delegate GetGetEnterHandler()
		{
			if (cb_getEnter == null)
				cb_getEnter = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEnter));
			return cb_getEnter;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the point's Java object, and a null
		/// point yields a null reference.
		/// </summary>
		static IntPtr n_GetEnter(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetThis(jnienv, native__this).Enter);
		}

		static Delegate GetSetEnter_Lcom_amap_api_services_core_LatLonPoint_Handler()
		{
			if (cb_setEnter_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setEnter_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetEnter_Lcom_amap_api_services_core_LatLonPoint_));
			return cb_setEnter_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetEnter_Lcom_amap_api_services_core_LatLonPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			// Borrows Java's argument reference, and GetObject reuses a registered wrapper for
			// that point when one exists.
			item.Enter = Java.Lang.Object.GetObject<LatLonPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Object property passed by handle in both directions through the shared object getter and
		/// setter.
		/// </summary>
		public virtual LatLonPoint Enter
		{
			[Register("getEnter", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetEnterHandler")]
			get { return InvokeObjectGetter<LatLonPoint>("getEnter.()Lcom/amap/api/services/core/LatLonPoint;"); }
			[Register("setEnter", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetEnter_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set { InvokeObjectSetter("setEnter.(Lcom/amap/api/services/core/LatLonPoint;)V", value); }
		}

		// Exit

		static Delegate GetGetExitHandler()
		{
			if (cb_getExit == null)
				cb_getExit = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetExit));
			return cb_getExit;
		}

		static IntPtr n_GetExit(IntPtr jnienv, IntPtr native__this)
		{
			// Handled the same way as Enter: the point's Java object is returned as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle(GetThis(jnienv, native__this).Exit);
		}

		static Delegate GetSetExit_Lcom_amap_api_services_core_LatLonPoint_Handler()
		{
			if (cb_setExit_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setExit_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetExit_Lcom_amap_api_services_core_LatLonPoint_));
			return cb_setExit_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetExit_Lcom_amap_api_services_core_LatLonPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			// As with Enter, the incoming reference is borrowed and not released.
			item.Exit = Java.Lang.Object.GetObject<LatLonPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual LatLonPoint Exit
		{
			[Register("getExit", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetExitHandler")]
			get { return InvokeObjectGetter<LatLonPoint>("getExit.()Lcom/amap/api/services/core/LatLonPoint;"); }
			[Register("setExit", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetExit_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set { InvokeObjectSetter("setExit.(Lcom/amap/api/services/core/LatLonPoint;)V", value); }
		}

		// IndoorData

		static Delegate GetGetIndoorDataHandler()
		{
			if (cb_getIndoorData == null)
				cb_getIndoorData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIndoorData));
			return cb_getIndoorData;
		}

		static IntPtr n_GetIndoorData(IntPtr jnienv, IntPtr native__this)
		{
			// Returns the IndoorData's Java object to the caller, or a null reference when the
			// property is null.
			return JNIEnv.ToLocalJniHandle(GetThis(jnienv, native__this).IndoorData);
		}

		/// <summary>
		/// Has only a getter; the Java value is written through the separate SetIndoorDate method
		/// near the end of the class.
		/// </summary>
		public virtual IndoorData IndoorData
		{
			[Register("getIndoorData", "()Lcom/amap/api/services/poisearch/IndoorData;", "GetGetIndoorDataHandler")]
			get { return InvokeObjectGetter<IndoorData>("getIndoorData.()Lcom/amap/api/services/poisearch/IndoorData;"); }
		}

		// IndoorMap

		static Delegate GetIsIndoorMapHandler()
		{
			if (cb_isIndoorMap == null)
				cb_isIndoorMap = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsIndoorMap));
			return cb_isIndoorMap;
		}

		static bool n_IsIndoorMap(IntPtr jnienv, IntPtr native__this)
		{
			// A boolean crosses JNI by value, so the property result is returned directly.
			return GetThis(jnienv, native__this).IndoorMap;
		}

		static Delegate GetSetIndoorMap_ZHandler()
		{
			if (cb_setIndoorMap_Z == null)
				cb_setIndoorMap_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetIndoorMap_Z));
			return cb_setIndoorMap_Z;
		}

		static void n_SetIndoorMap_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Writes the Java boolean straight into the virtual property.
			GetThis(jnienv, native__this).IndoorMap = p0;
		}

		/// <summary>
		/// Boolean property mapped to isIndoorMap and setIndoorMap; no references are created in
		/// either direction.
		/// </summary>
		public virtual unsafe bool IndoorMap
		{
			[Register("isIndoorMap", "()Z", "GetIsIndoorMapHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isIndoorMap.()Z", this, null); }
			[Register("setIndoorMap", "(Z)V", "GetSetIndoorMap_ZHandler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setIndoorMap.(Z)V", this, args);
			}
		}

		// LatLonPoint

		static Delegate GetGetLatLonPointHandler()
		{
			if (cb_getLatLonPoint == null)
				cb_getLatLonPoint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLatLonPoint));
			return cb_getLatLonPoint;
		}

		static IntPtr n_GetLatLonPoint(IntPtr jnienv, IntPtr native__this)
		{
			// Returns the point's Java object as a new local reference for the caller.
			return JNIEnv.ToLocalJniHandle(GetThis(jnienv, native__this).LatLonPoint);
		}

		/// <summary>
		/// Only a getter is bound, so C# code cannot replace the point through this property.
		/// </summary>
		public virtual LatLonPoint LatLonPoint
		{
			[Register("getLatLonPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetLatLonPointHandler")]
			get { return InvokeObjectGetter<LatLonPoint>("getLatLonPoint.()Lcom/amap/api/services/core/LatLonPoint;"); }
		}

		// ParkingType

		static Delegate GetGetParkingTypeHandler()
		{
			if (cb_getParkingType == null)
				cb_getParkingType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetParkingType));
			return cb_getParkingType;
		}

		static IntPtr n_GetParkingType(IntPtr jnienv, IntPtr native__this)
		{
			// Same conversion as the other string getters.
			return JNIEnv.NewString(GetThis(jnienv, native__this).ParkingType);
		}

		static Delegate GetSetParkingType_Ljava_lang_String_Handler()
		{
			if (cb_setParkingType_Ljava_lang_String_ == null)
				cb_setParkingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetParkingType_Ljava_lang_String_));
			return cb_setParkingType_Ljava_lang_String_;
		}

		static void n_SetParkingType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			// Copies the Java string before assigning, so the managed value does not depend on the
			// caller's reference.
			item.ParkingType = GetStringArgument(native_p0);
		}

		public virtual string ParkingType
		{
			[Register("getParkingType", "()Ljava/lang/String;", "GetGetParkingTypeHandler")]
			get { return InvokeStringGetter("getParkingType.()Ljava/lang/String;"); }
			[Register("setParkingType", "(Ljava/lang/String;)V", "GetSetParkingType_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setParkingType.(Ljava/lang/String;)V", value); }
		}

		// Photos

		static Delegate GetGetPhotosHandler()
		{
			if (cb_getPhotos == null)
				cb_getPhotos = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPhotos));
			return cb_getPhotos;
		}

		static IntPtr n_GetPhotos(IntPtr jnienv, IntPtr native__this)
		{
			// JavaList.ToLocalJniHandle turns the managed list into a Java list reference, which
			// the Java caller receives.
			return JavaList<Photo>.ToLocalJniHandle(GetThis(jnienv, native__this).Photos);
		}

		static Delegate GetSetPhotos_Ljava_util_List_Handler()
		{
			if (cb_setPhotos_Ljava_util_List_ == null)
				cb_setPhotos_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPhotos_Ljava_util_List_));
			return cb_setPhotos_Ljava_util_List_;
		}

		static void n_SetPhotos_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			// Wraps the caller's Java list without taking its reference, because DoNotTransfer
			// leaves ownership with Java.
			item.Photos = JavaList<Photo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// List property. The getter returns a JavaList over the Java list that getPhotos returned,
		/// rather than a separate C# copy.
		/// </summary>
		public virtual unsafe IList<Photo> Photos
		{
			[Register("getPhotos", "()Ljava/util/List;", "GetGetPhotosHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPhotos.()Ljava/util/List;", this, null);
				// TransferLocalRef lets the JavaList take over and later release the returned
				// reference.
				return JavaList<Photo>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setPhotos", "(Ljava/util/List;)V", "GetSetPhotos_Ljava_util_List_Handler")]
			set
			{
				// Produces a local reference to a Java list for value; it is deleted in the
				// finally once setPhotos has returned.
				IntPtr nativeValue = JavaList<Photo>.ToLocalJniHandle(value);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setPhotos.(Ljava/util/List;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
					// Keeps the managed list reachable until the Java call has finished with the
					// handle made from it.
					GC.KeepAlive(value);
				}
			}
		}

		// PoiExtension

		static Delegate GetGetPoiExtensionHandler()
		{
			if (cb_getPoiExtension == null)
				cb_getPoiExtension = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPoiExtension));
			return cb_getPoiExtension;
		}

		static IntPtr n_GetPoiExtension(IntPtr jnienv, IntPtr native__this)
		{
			// Returns the extension's Java object, or a null reference when none is set.
			return JNIEnv.ToLocalJniHandle(GetThis(jnienv, native__this).PoiExtension);
		}

		static Delegate GetSetPoiExtension_Lcom_amap_api_services_poisearch_PoiItemExtension_Handler()
		{
			if (cb_setPoiExtension_Lcom_amap_api_services_poisearch_PoiItemExtension_ == null)
				cb_setPoiExtension_Lcom_amap_api_services_poisearch_PoiItemExtension_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPoiExtension_Lcom_amap_api_services_poisearch_PoiItemExtension_));
			return cb_setPoiExtension_Lcom_amap_api_services_poisearch_PoiItemExtension_;
		}

		static void n_SetPoiExtension_Lcom_amap_api_services_poisearch_PoiItemExtension_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			// Borrows the argument reference and resolves it to its managed wrapper before
			// assigning.
			item.PoiExtension = Java.Lang.Object.GetObject<PoiItemExtension>(native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Object property routed through the shared object getter and setter, passed by handle
		/// with no copying.
		/// </summary>
		public virtual PoiItemExtension PoiExtension
		{
			[Register("getPoiExtension", "()Lcom/amap/api/services/poisearch/PoiItemExtension;", "GetGetPoiExtensionHandler")]
			get { return InvokeObjectGetter<PoiItemExtension>("getPoiExtension.()Lcom/amap/api/services/poisearch/PoiItemExtension;"); }
			[Register("setPoiExtension", "(Lcom/amap/api/services/poisearch/PoiItemExtension;)V", "GetSetPoiExtension_Lcom_amap_api_services_poisearch_PoiItemExtension_Handler")]
			set { InvokeObjectSetter("setPoiExtension.(Lcom/amap/api/services/poisearch/PoiItemExtension;)V", value); }
		}

		// PoiId

		static Delegate GetGetPoiIdHandler()
		{
			if (cb_getPoiId == null)
				cb_getPoiId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPoiId));
			return cb_getPoiId;
		}

		static IntPtr n_GetPoiId(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(GetThis(jnienv, native__this).PoiId);
		}

		/// <summary>
		/// Read-only string: only getPoiId is bound, so Java callbacks can read the identifier but
		/// there is no managed setter.
		/// </summary>
		public virtual string PoiId
		{
			[Register("getPoiId", "()Ljava/lang/String;", "GetGetPoiIdHandler")]
			get { return InvokeStringGetter("getPoiId.()Ljava/lang/String;"); }
		}

		// Postcode

		static Delegate GetGetPostcodeHandler()
		{
			if (cb_getPostcode == null)
				cb_getPostcode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPostcode));
			return cb_getPostcode;
		}

		static IntPtr n_GetPostcode(IntPtr jnienv, IntPtr native__this)
		{
			// Standard string getter callback returning a new Java string.
			return JNIEnv.NewString(GetThis(jnienv, native__this).Postcode);
		}

		static Delegate GetSetPostcode_Ljava_lang_String_Handler()
		{
			if (cb_setPostcode_Ljava_lang_String_ == null)
				cb_setPostcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPostcode_Ljava_lang_String_));
			return cb_setPostcode_Ljava_lang_String_;
		}

		static void n_SetPostcode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.Postcode = GetStringArgument(native_p0);
		}

		/// <summary>
		/// Same string pattern as AdCode, bound to getPostcode and setPostcode.
		/// </summary>
		public virtual string Postcode
		{
			[Register("getPostcode", "()Ljava/lang/String;", "GetGetPostcodeHandler")]
			get { return InvokeStringGetter("getPostcode.()Ljava/lang/String;"); }
			[Register("setPostcode", "(Ljava/lang/String;)V", "GetSetPostcode_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setPostcode.(Ljava/lang/String;)V", value); }
		}

		// ProvinceCode

		static Delegate GetGetProvinceCodeHandler()
		{
			if (cb_getProvinceCode == null)
				cb_getProvinceCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetProvinceCode));
			return cb_getProvinceCode;
		}

		static IntPtr n_GetProvinceCode(IntPtr jnienv, IntPtr native__this)
		{
			// Returns the current ProvinceCode as a new Java string.
			return JNIEnv.NewString(GetThis(jnienv, native__this).ProvinceCode);
		}

		static Delegate GetSetProvinceCode_Ljava_lang_String_Handler()
		{
			if (cb_setProvinceCode_Ljava_lang_String_ == null)
				cb_setProvinceCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetProvinceCode_Ljava_lang_String_));
			return cb_setProvinceCode_Ljava_lang_String_;
		}

		static void n_SetProvinceCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.ProvinceCode = GetStringArgument(native_p0);
		}

		/// <summary>
		/// Backed by Java like the other codes; no C# storage.
		/// </summary>
		public virtual string ProvinceCode
		{
			[Register("getProvinceCode", "()Ljava/lang/String;", "GetGetProvinceCodeHandler")]
			get { return InvokeStringGetter("getProvinceCode.()Ljava/lang/String;"); }
			[Register("setProvinceCode", "(Ljava/lang/String;)V", "GetSetProvinceCode_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setProvinceCode.(Ljava/lang/String;)V", value); }
		}

		// ProvinceName

		static Delegate GetGetProvinceNameHandler()
		{
			if (cb_getProvinceName == null)
				cb_getProvinceName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetProvinceName));
			return cb_getProvinceName;
		}

		static IntPtr n_GetProvinceName(IntPtr jnienv, IntPtr native__this)
		{
			// Returns ProvinceName through the virtual property.
			return JNIEnv.NewString(GetThis(jnienv, native__this).ProvinceName);
		}

		static Delegate GetSetProvinceName_Ljava_lang_String_Handler()
		{
			if (cb_setProvinceName_Ljava_lang_String_ == null)
				cb_setProvinceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetProvinceName_Ljava_lang_String_));
			return cb_setProvinceName_Ljava_lang_String_;
		}

		static void n_SetProvinceName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.ProvinceName = GetStringArgument(native_p0);
		}

		public virtual string ProvinceName
		{
			[Register("getProvinceName", "()Ljava/lang/String;", "GetGetProvinceNameHandler")]
			get { return InvokeStringGetter("getProvinceName.()Ljava/lang/String;"); }
			[Register("setProvinceName", "(Ljava/lang/String;)V", "GetSetProvinceName_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setProvinceName.(Ljava/lang/String;)V", value); }
		}

		// ShopID

		static Delegate GetGetShopIDHandler()
		{
			if (cb_getShopID == null)
				cb_getShopID = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetShopID));
			return cb_getShopID;
		}

		static IntPtr n_GetShopID(IntPtr jnienv, IntPtr native__this)
		{
			// Returns ShopID as a new local Java string.
			return JNIEnv.NewString(GetThis(jnienv, native__this).ShopID);
		}

		static Delegate GetSetShopID_Ljava_lang_String_Handler()
		{
			if (cb_setShopID_Ljava_lang_String_ == null)
				cb_setShopID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetShopID_Ljava_lang_String_));
			return cb_setShopID_Ljava_lang_String_;
		}

		static void n_SetShopID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.ShopID = GetStringArgument(native_p0);
		}

		/// <summary>
		/// String property forwarding to getShopID and setShopID.
		/// </summary>
		public virtual string ShopID
		{
			[Register("getShopID", "()Ljava/lang/String;", "GetGetShopIDHandler")]
			get { return InvokeStringGetter("getShopID.()Ljava/lang/String;"); }
			[Register("setShopID", "(Ljava/lang/String;)V", "GetSetShopID_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setShopID.(Ljava/lang/String;)V", value); }
		}

		// Snippet

		static Delegate GetGetSnippetHandler()
		{
			if (cb_getSnippet == null)
				cb_getSnippet = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSnippet));
			return cb_getSnippet;
		}

		static IntPtr n_GetSnippet(IntPtr jnienv, IntPtr native__this)
		{
			// Getter-only callback, because Snippet has no setter bound.
			return JNIEnv.NewString(GetThis(jnienv, native__this).Snippet);
		}

		/// <summary>
		/// Read-only string read through getSnippet.
		/// </summary>
		public virtual string Snippet
		{
			[Register("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler")]
			get { return InvokeStringGetter("getSnippet.()Ljava/lang/String;"); }
		}

		// SubPois

		static Delegate GetGetSubPoisHandler()
		{
			if (cb_getSubPois == null)
				cb_getSubPois = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSubPois));
			return cb_getSubPois;
		}

		static IntPtr n_GetSubPois(IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed SubPoiItem list into a Java list reference for the caller.
			return JavaList<SubPoiItem>.ToLocalJniHandle(GetThis(jnienv, native__this).SubPois);
		}

		static Delegate GetSetSubPois_Ljava_util_List_Handler()
		{
			if (cb_setSubPois_Ljava_util_List_ == null)
				cb_setSubPois_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetSubPois_Ljava_util_List_));
			return cb_setSubPois_Ljava_util_List_;
		}

		static void n_SetSubPois_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.SubPois = JavaList<SubPoiItem>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Same list handling as Photos, but with SubPoiItem elements.
		/// </summary>
		public virtual unsafe IList<SubPoiItem> SubPois
		{
			[Register("getSubPois", "()Ljava/util/List;", "GetGetSubPoisHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSubPois.()Ljava/util/List;", this, null);
				return JavaList<SubPoiItem>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setSubPois", "(Ljava/util/List;)V", "GetSetSubPois_Ljava_util_List_Handler")]
			set
			{
				// The Java list reference made here is temporary and deleted after setSubPois
				// returns.
				IntPtr nativeValue = JavaList<SubPoiItem>.ToLocalJniHandle(value);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setSubPois.(Ljava/util/List;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
					GC.KeepAlive(value);
				}
			}
		}

		// Tel

		static Delegate GetGetTelHandler()
		{
			if (cb_getTel == null)
				cb_getTel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTel));
			return cb_getTel;
		}

		static IntPtr n_GetTel(IntPtr jnienv, IntPtr native__this)
		{
			// Returns Tel through the virtual property as a new Java string.
			return JNIEnv.NewString(GetThis(jnienv, native__this).Tel);
		}

		static Delegate GetSetTel_Ljava_lang_String_Handler()
		{
			if (cb_setTel_Ljava_lang_String_ == null)
				cb_setTel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTel_Ljava_lang_String_));
			return cb_setTel_Ljava_lang_String_;
		}

		static void n_SetTel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.Tel = GetStringArgument(native_p0);
		}

		public virtual string Tel
		{
			[Register("getTel", "()Ljava/lang/String;", "GetGetTelHandler")]
			get { return InvokeStringGetter("getTel.()Ljava/lang/String;"); }
			[Register("setTel", "(Ljava/lang/String;)V", "GetSetTel_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setTel.(Ljava/lang/String;)V", value); }
		}

		// Title

		static Delegate GetGetTitleHandler()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTitle));
			return cb_getTitle;
		}

		static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
		{
			// Getter-only callback; Title has no setter bound.
			return JNIEnv.NewString(GetThis(jnienv, native__this).Title);
		}

		/// <summary>
		/// Read-only string read through getTitle.
		/// </summary>
		public virtual string Title
		{
			[Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get { return InvokeStringGetter("getTitle.()Ljava/lang/String;"); }
		}

		// TypeCode

		static Delegate GetGetTypeCodeHandler()
		{
			if (cb_getTypeCode == null)
				cb_getTypeCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTypeCode));
			return cb_getTypeCode;
		}

		static IntPtr n_GetTypeCode(IntPtr jnienv, IntPtr native__this)
		{
			// Same string conversion as the other getters.
			return JNIEnv.NewString(GetThis(jnienv, native__this).TypeCode);
		}

		static Delegate GetSetTypeCode_Ljava_lang_String_Handler()
		{
			if (cb_setTypeCode_Ljava_lang_String_ == null)
				cb_setTypeCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTypeCode_Ljava_lang_String_));
			return cb_setTypeCode_Ljava_lang_String_;
		}

		static void n_SetTypeCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.TypeCode = GetStringArgument(native_p0);
		}

		public virtual string TypeCode
		{
			[Register("getTypeCode", "()Ljava/lang/String;", "GetGetTypeCodeHandler")]
			get { return InvokeStringGetter("getTypeCode.()Ljava/lang/String;"); }
			[Register("setTypeCode", "(Ljava/lang/String;)V", "GetSetTypeCode_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setTypeCode.(Ljava/lang/String;)V", value); }
		}

		// TypeDes

		static Delegate GetGetTypeDesHandler()
		{
			if (cb_getTypeDes == null)
				cb_getTypeDes = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTypeDes));
			return cb_getTypeDes;
		}

		static IntPtr n_GetTypeDes(IntPtr jnienv, IntPtr native__this)
		{
			// Returns TypeDes as a new Java string.
			return JNIEnv.NewString(GetThis(jnienv, native__this).TypeDes);
		}

		static Delegate GetSetTypeDes_Ljava_lang_String_Handler()
		{
			if (cb_setTypeDes_Ljava_lang_String_ == null)
				cb_setTypeDes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTypeDes_Ljava_lang_String_));
			return cb_setTypeDes_Ljava_lang_String_;
		}

		static void n_SetTypeDes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.TypeDes = GetStringArgument(native_p0);
		}

		public virtual string TypeDes
		{
			[Register("getTypeDes", "()Ljava/lang/String;", "GetGetTypeDesHandler")]
			get { return InvokeStringGetter("getTypeDes.()Ljava/lang/String;"); }
			[Register("setTypeDes", "(Ljava/lang/String;)V", "GetSetTypeDes_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setTypeDes.(Ljava/lang/String;)V", value); }
		}

		// Website

		static Delegate GetGetWebsiteHandler()
		{
			if (cb_getWebsite == null)
				cb_getWebsite = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetWebsite));
			return cb_getWebsite;
		}

		static IntPtr n_GetWebsite(IntPtr jnienv, IntPtr native__this)
		{
			// Returns Website through the virtual property.
			return JNIEnv.NewString(GetThis(jnienv, native__this).Website);
		}

		static Delegate GetSetWebsite_Ljava_lang_String_Handler()
		{
			if (cb_setWebsite_Ljava_lang_String_ == null)
				cb_setWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetWebsite_Ljava_lang_String_));
			return cb_setWebsite_Ljava_lang_String_;
		}

		static void n_SetWebsite_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var item = GetThis(jnienv, native__this);
			item.Website = GetStringArgument(native_p0);
		}

		/// <summary>
		/// Last of the string properties, bound to getWebsite and setWebsite.
		/// </summary>
		public virtual string Website
		{
			[Register("getWebsite", "()Ljava/lang/String;", "GetGetWebsiteHandler")]
			get { return InvokeStringGetter("getWebsite.()Ljava/lang/String;"); }
			[Register("setWebsite", "(Ljava/lang/String;)V", "GetSetWebsite_Ljava_lang_String_Handler")]
			set { InvokeStringSetter("setWebsite.(Ljava/lang/String;)V", value); }
		}

		// DescribeContents

		static Delegate GetDescribeContentsHandler()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
			return cb_describeContents;
		}

		static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
		{
			// Lets Java reach an override of DescribeContents and returns its int as is.
			return GetThis(jnienv, native__this).DescribeContents();
		}

		/// <summary>
		/// Parcelable method: the int comes straight from Java's describeContents.
		/// </summary>
		[Register("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
		}

		// SetIndoorDate

		static Delegate GetSetIndoorDate_Lcom_amap_api_services_poisearch_IndoorData_Handler()
		{
			if (cb_setIndoorDate_Lcom_amap_api_services_poisearch_IndoorData_ == null)
				cb_setIndoorDate_Lcom_amap_api_services_poisearch_IndoorData_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetIndoorDate_Lcom_amap_api_services_poisearch_IndoorData_));
			return cb_setIndoorDate_Lcom_amap_api_services_poisearch_IndoorData_;
		}

		static void n_SetIndoorDate_Lcom_amap_api_services_poisearch_IndoorData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The IndoorData argument is borrowed from Java and passed to the virtual method, so
			// an override receives it.
			var item = GetThis(jnienv, native__this);
			var indoorData = Java.Lang.Object.GetObject<IndoorData>(native_p0, JniHandleOwnership.DoNotTransfer);
			item.SetIndoorDate(indoorData);
		}

		/// <summary>
		/// Stores IndoorData on the Java object through the shared object setter. It is the write
		/// path that the read-only IndoorData property lacks.
		/// </summary>
		[Register("setIndoorDate", "(Lcom/amap/api/services/poisearch/IndoorData;)V", "GetSetIndoorDate_Lcom_amap_api_services_poisearch_IndoorData_Handler")]
		public virtual void SetIndoorDate(IndoorData p0)
		{
			InvokeObjectSetter("setIndoorDate.(Lcom/amap/api/services/poisearch/IndoorData;)V", p0);
		}

		// WriteToParcel

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-C# path for writeToParcel. It borrows the parcel reference and passes it,
		/// together with the flags, to the virtual method.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var item = GetThis(jnienv, native__this);
			var parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int flags become ParcelableWriteFlags by a plain cast, so flag bits with no
			// named value still pass through.
			var flags = (ParcelableWriteFlags)native_p1;
			item.WriteToParcel(parcel, flags);
		}

		/// <summary>
		/// Writes this item's data into the Parcel on the Java side, with flags forwarded
		/// unchanged.
		/// </summary>
		[Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// The enum goes back to the int that Java's writeToParcel expects.
				args[1] = new JniArgumentValue((int)p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			}
			finally
			{
				// Holds the Parcel wrapper until the Java call has finished using its handle.
				GC.KeepAlive(p0);
			}
		}
	}
}
