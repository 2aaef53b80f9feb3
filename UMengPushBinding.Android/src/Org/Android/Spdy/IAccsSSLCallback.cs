namespace Org.Android.Spdy
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.android.spdy']/interface[@name='AccsSSLCallback']"
	[global::Android.Runtime.Register ("org/android/spdy/AccsSSLCallback", "", "Org.Android.Spdy.IAccsSSLCallbackInvoker")]
	public interface IAccsSSLCallback : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.spdy']/interface[@name='AccsSSLCallback']/method[@name='getSSLPublicKey' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getSSLPublicKey", "(I[B)[B", "GetGetSSLPublicKey_IarrayBHandler:Org.Android.Spdy.IAccsSSLCallbackInvoker, UMengPushBinding.Android")]
		byte[] GetSSLPublicKey (int p0, byte[] p1);
	}
}
