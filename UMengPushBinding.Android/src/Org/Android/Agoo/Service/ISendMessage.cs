namespace Org.Android.Agoo.Service
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.android.agoo.service']/interface[@name='SendMessage']"
	[global::Android.Runtime.Register ("org/android/agoo/service/SendMessage", "", "Org.Android.Agoo.Service.ISendMessageInvoker")]
	public interface ISendMessage : global::Android.OS.IInterface
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.service']/interface[@name='SendMessage']/method[@name='doSend' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("doSend", "(Landroid/content/Intent;)I", "GetDoSend_Landroid_content_Intent_Handler:Org.Android.Agoo.Service.ISendMessageInvoker, UMengPushBinding.Android")]
		int DoSend (global::Android.Content.Intent p0);
	}
}
