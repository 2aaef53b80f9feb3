namespace Org.Android.Agoo.Service
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.android.agoo.service']/interface[@name='IMessageService']"
	[global::Android.Runtime.Register ("org/android/agoo/service/IMessageService", "", "Org.Android.Agoo.Service.IMessageServiceInvoker")]
	public interface IMessageService : global::Android.OS.IInterface
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.service']/interface[@name='IMessageService']/method[@name='ping' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ping", "()Z", "GetPingHandler:Org.Android.Agoo.Service.IMessageServiceInvoker, UMengPushBinding.Android")]
		bool Ping ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.service']/interface[@name='IMessageService']/method[@name='probe' and count(parameter)=0]"
		[global::Android.Runtime.Register ("probe", "()V", "GetProbeHandler:Org.Android.Agoo.Service.IMessageServiceInvoker, UMengPushBinding.Android")]
		void Probe ();
	}
}
