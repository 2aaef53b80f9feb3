using Android.Runtime;

namespace Com.Umeng.Message.Inapp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.inapp']/interface[@name='IUmengInAppMsgCloseCallback']"
	[Register ("com/umeng/message/inapp/IUmengInAppMsgCloseCallback", "", "Com.Umeng.Message.Inapp.IUmengInAppMsgCloseCallbackInvoker")]
	public interface IUmengInAppMsgCloseCallback : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.inapp']/interface[@name='IUmengInAppMsgCloseCallback']/method[@name='onColse' and count(parameter)=0]"
		[Register ("onColse", "()V", "GetOnColseHandler:Com.Umeng.Message.Inapp.IUmengInAppMsgCloseCallbackInvoker, UMengPushBinding.Android")]
		void OnColse ();
	}
}
