/*
 * Turns Java listener callbacks into .NET events. Each instance creates a Java object of the
 * registered implementor class, and each of its six callbacks wraps the string and int in the
 * matching event args and invokes the matching handler field, with the sender given at
 * construction. A null handler field makes that callback do nothing, and __IsEmpty reports when
 * all six fields are null.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Share {
	public partial class ShareSearch {

		[Register ("mono/com/amap/api/services/share/ShareSearch_OnShareSearchListenerImplementor")]
		internal sealed class IOnShareSearchListenerImplementor : global::Java.Lang.Object, global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener {

			/// <summary>
			/// Passed as the sender of every event this instance raises; ShareSearch supplies
			/// itself here.
			/// </summary>
			object? sender;

			public EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.BusRouteShareUrlSearchedEventArgs>? OnBusRouteShareUrlSearchedHandler;
			public EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.DrivingRouteShareUrlSearchedEventArgs>? OnDrivingRouteShareUrlSearchedHandler;
			public EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.LocationShareUrlSearchedEventArgs>? OnLocationShareUrlSearchedHandler;
			public EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.NaviShareUrlSearchedEventArgs>? OnNaviShareUrlSearchedHandler;
			public EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.PoiShareUrlSearchedEventArgs>? OnPoiShareUrlSearchedHandler;
			public EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.WalkRouteShareUrlSearchedEventArgs>? OnWalkRouteShareUrlSearchedHandler;

			/// <summary>
			/// StartCreateInstance creates the Java object through its no-argument constructor, and
			/// TransferLocalRef hands that reference to this wrapper. FinishCreateInstance then
			/// runs once Handle is set, before sender is stored.
			/// </summary>
			public IOnShareSearchListenerImplementor (object? sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/share/ShareSearch_OnShareSearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnBusRouteShareUrlSearched (string p0, int p1)
			{
				// Copying the field to a local before the null check means a handler removed on
				// another thread between the check and the call cannot cause a null invocation.
				EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.BusRouteShareUrlSearchedEventArgs>? handler = OnBusRouteShareUrlSearchedHandler;
				if (handler != null)
					handler (this.sender, new global::Com.Amap.Api.Services.Share.ShareSearch.BusRouteShareUrlSearchedEventArgs (p0, p1));
			}

			public void OnDrivingRouteShareUrlSearched (string p0, int p1)
			{
				EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.DrivingRouteShareUrlSearchedEventArgs>? handler = OnDrivingRouteShareUrlSearchedHandler;
				// A new args object is built for each callback, so handlers never share one
				// instance between calls.
				if (handler != null)
					handler (this.sender, new global::Com.Amap.Api.Services.Share.ShareSearch.DrivingRouteShareUrlSearchedEventArgs (p0, p1));
			}

			public void OnLocationShareUrlSearched (string p0, int p1)
			{
				EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.LocationShareUrlSearchedEventArgs>? handler = OnLocationShareUrlSearchedHandler;
				if (handler != null)
					handler (this.sender, new global::Com.Amap.Api.Services.Share.ShareSearch.LocationShareUrlSearchedEventArgs (p0, p1));
			}

			public void OnNaviShareUrlSearched (string p0, int p1)
			{
				EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.NaviShareUrlSearchedEventArgs>? handler = OnNaviShareUrlSearchedHandler;
				if (handler != null)
					handler (this.sender, new global::Com.Amap.Api.Services.Share.ShareSearch.NaviShareUrlSearchedEventArgs (p0, p1));
			}

			public void OnPoiShareUrlSearched (string p0, int p1)
			{
				EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.PoiShareUrlSearchedEventArgs>? handler = OnPoiShareUrlSearchedHandler;
				if (handler != null)
					handler (this.sender, new global::Com.Amap.Api.Services.Share.ShareSearch.PoiShareUrlSearchedEventArgs (p0, p1));
			}

			public void OnWalkRouteShareUrlSearched (string p0, int p1)
			{
				EventHandler<global::Com.Amap.Api.Services.Share.ShareSearch.WalkRouteShareUrlSearchedEventArgs>? handler = OnWalkRouteShareUrlSearchedHandler;
				if (handler != null)
					handler (this.sender, new global::Com.Amap.Api.Services.Share.ShareSearch.WalkRouteShareUrlSearchedEventArgs (p0, p1));
			}

			/// <summary>
			/// Used by ShareSearch's event remove accessors: once every handler field is null, the
			/// listener can be detached from Java.
			/// </summary>
			internal static bool __IsEmpty (IOnShareSearchListenerImplementor value)
			{
				return value.OnBusRouteShareUrlSearchedHandler == null && value.OnDrivingRouteShareUrlSearchedHandler == null && value.OnLocationShareUrlSearchedHandler == null && value.OnNaviShareUrlSearchedHandler == null && value.OnPoiShareUrlSearchedHandler == null && value.OnWalkRouteShareUrlSearchedHandler == null;
			}
		}
	}
}
