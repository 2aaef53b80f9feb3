using Android.App;
using Android.Runtime;
using Com.Umeng.Message.Entity;

namespace Com.Umeng.Message.Inapp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.inapp']/interface[@name='UInAppHandler']"
	[Register ("com/umeng/message/inapp/UInAppHandler", "", "Com.Umeng.Message.Inapp.IUInAppHandlerInvoker")]
	public interface IUInAppHandler : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.inapp']/interface[@name='UInAppHandler']/method[@name='handleInAppMessage' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.message.entity.UInAppMessage'] and parameter[3][@type='int']]"
		[Register ("handleInAppMessage", "(Landroid/app/Activity;Lcom/umeng/message/entity/UInAppMessage;I)V", "GetHandleInAppMessage_Landroid_app_Activity_Lcom_umeng_message_entity_UInAppMessage_IHandler:Com.Umeng.Message.Inapp.IUInAppHandlerInvoker, UMengPushBinding.Android")]
		void HandleInAppMessage (Activity p0, UInAppMessage p1, int p2);
	}
}
