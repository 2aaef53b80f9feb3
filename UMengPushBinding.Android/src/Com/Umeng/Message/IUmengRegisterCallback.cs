using System;
using Android.Runtime;

namespace Com.Umeng.Message
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message']/interface[@name='IUmengRegisterCallback']"
	[Register ("com/umeng/message/IUmengRegisterCallback", "", "Com.Umeng.Message.IUmengRegisterCallbackInvoker")]
	public interface IUmengRegisterCallback : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message']/interface[@name='IUmengRegisterCallback']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnFailure_Ljava_lang_String_Ljava_lang_String_Handler:Com.Umeng.Message.IUmengRegisterCallbackInvoker, UMengPushBinding.Android")]
		void OnFailure (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message']/interface[@name='IUmengRegisterCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Umeng.Message.IUmengRegisterCallbackInvoker, UMengPushBinding.Android")]
		void OnSuccess (string p0);
	}
}
