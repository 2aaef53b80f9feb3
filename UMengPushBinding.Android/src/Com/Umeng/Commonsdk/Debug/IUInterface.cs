using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Debug
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.commonsdk.debug']/interface[@name='UInterface']"
	[Register ("com/umeng/commonsdk/debug/UInterface", "", "Com.Umeng.Commonsdk.Debug.IUInterfaceInvoker")]
	public interface IUInterface : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.debug']/interface[@name='UInterface']/method[@name='log' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("log", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Ljava_lang_String_Handler:Com.Umeng.Commonsdk.Debug.IUInterfaceInvoker, UMengPushBinding.Android")]
		void Log (string p0, string p1);
	}
}
