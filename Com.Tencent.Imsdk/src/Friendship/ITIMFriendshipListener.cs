using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Friendship {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.friendship']/interface[@name='TIMFriendshipListener']"
	[Register ("com/tencent/imsdk/friendship/TIMFriendshipListener", "", "Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerInvoker")]
	public interface ITIMFriendshipListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/interface[@name='TIMFriendshipListener']/method[@name='onAddFriendReqs' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.friendship.TIMFriendPendencyInfo&gt;']]"
		[Register ("onAddFriendReqs", "(Ljava/util/List;)V", "GetOnAddFriendReqs_Ljava_util_List_Handler:Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerInvoker, Com.Tencent.Imsdk")]
		void OnAddFriendReqs (System.Collections.Generic.IList<TIMFriendPendencyInfo> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/interface[@name='TIMFriendshipListener']/method[@name='onAddFriends' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("onAddFriends", "(Ljava/util/List;)V", "GetOnAddFriends_Ljava_util_List_Handler:Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerInvoker, Com.Tencent.Imsdk")]
		void OnAddFriends (System.Collections.Generic.IList<string?>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/interface[@name='TIMFriendshipListener']/method[@name='onDelFriends' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("onDelFriends", "(Ljava/util/List;)V", "GetOnDelFriends_Ljava_util_List_Handler:Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerInvoker, Com.Tencent.Imsdk")]
		void OnDelFriends (System.Collections.Generic.IList<string?>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/interface[@name='TIMFriendshipListener']/method[@name='onFriendProfileUpdate' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.friendship.TIMSNSChangeInfo&gt;']]"
		[Register ("onFriendProfileUpdate", "(Ljava/util/List;)V", "GetOnFriendProfileUpdate_Ljava_util_List_Handler:Com.Tencent.Imsdk.Friendship.ITIMFriendshipListenerInvoker, Com.Tencent.Imsdk")]
		void OnFriendProfileUpdate (System.Collections.Generic.IList<TIMSNSChangeInfo> p0);

	}
}
