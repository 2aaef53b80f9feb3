using System;
using Android.Runtime;

namespace Anetwork.Channel.Config {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.config']/interface[@name='IRemoteConfig']"
	[Register ("anetwork/channel/config/IRemoteConfig", "", "Anetwork.Channel.Config.IRemoteConfigInvoker")]
	public partial interface IRemoteConfig : IJavaObject {
	}
}
