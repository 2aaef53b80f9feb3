using System;
using Android.Runtime;

namespace Anetwork.Channel.Aidl {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']"
	[Register ("anetwork/channel/aidl/RemoteNetwork", "", "Anetwork.Channel.Aidl.IRemoteNetworkInvoker")]
	public partial interface IRemoteNetwork : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']/method[@name='asyncSend' and count(parameter)=2 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest'] and parameter[2][@type='anetwork.channel.aidl.ParcelableNetworkListener']]"
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler:Anetwork.Channel.Aidl.IRemoteNetworkInvoker, UMengPushBinding.Android")]
		global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']/method[@name='getConnection' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler:Anetwork.Channel.Aidl.IRemoteNetworkInvoker, UMengPushBinding.Android")]
		global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']/method[@name='syncSend' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler:Anetwork.Channel.Aidl.IRemoteNetworkInvoker, UMengPushBinding.Android")]
		global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0);
	}
}
