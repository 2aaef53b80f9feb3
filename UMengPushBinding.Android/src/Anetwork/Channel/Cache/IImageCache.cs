using System;
using Android.Runtime;

namespace Anetwork.Channel.Cache {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.cache']/interface[@name='ImageCache']"
	[Register ("anetwork/channel/cache/ImageCache", "", "Anetwork.Channel.Cache.IImageCacheInvoker")]
	public partial interface IImageCache : IJavaObject {
	}
}
