using Android.Runtime;
using Com.Umeng.Message.Entity;

namespace Com.Umeng.Message
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message']/interface[@name='UHandler']"
	[Register ("com/umeng/message/UHandler", "", "Com.Umeng.Message.IUHandlerInvoker")]
	public interface IUHandler : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message']/interface[@name='UHandler']/method[@name='handleMessage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.message.entity.UMessage']]"
		[Register ("handleMessage", "(Landroid/content/Context;Lcom/umeng/message/entity/UMessage;)V", "GetHandleMessage_Landroid_content_Context_Lcom_umeng_message_entity_UMessage_Handler:Com.Umeng.Message.IUHandlerInvoker, UMengPushBinding.Android")]
		void HandleMessage (global::Android.Content.Context p0, UMessage p1);
	}
}
