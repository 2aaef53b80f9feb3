using Android.Runtime;
using Com.Umeng.Message.Entity;

namespace Com.Umeng.Message
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message']/interface[@name='IUmengLocationCallback']"
	[Register ("com/umeng/message/IUmengLocationCallback", "", "Com.Umeng.Message.IUmengLocationCallbackInvoker")]
	public interface IUmengLocationCallback : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message']/interface[@name='IUmengLocationCallback']/method[@name='onLocation' and count(parameter)=1 and parameter[1][@type='com.umeng.message.entity.ULocation']]"
		[Register ("onLocation", "(Lcom/umeng/message/entity/ULocation;)V", "GetOnLocation_Lcom_umeng_message_entity_ULocation_Handler:Com.Umeng.Message.IUmengLocationCallbackInvoker, UMengPushBinding.Android")]
		void OnLocation (ULocation p0);
	}
}
