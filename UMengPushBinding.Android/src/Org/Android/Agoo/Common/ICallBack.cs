using System;

namespace Org.Android.Agoo.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.android.agoo.common']/interface[@name='CallBack']"
	[global::Android.Runtime.Register ("org/android/agoo/common/CallBack", "", "Org.Android.Agoo.Common.ICallBackInvoker")]
	public interface ICallBack : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.common']/interface[@name='CallBack']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onFailure", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnFailure_Ljava_lang_String_Ljava_lang_String_Handler:Org.Android.Agoo.Common.ICallBackInvoker, UMengPushBinding.Android")]
		void OnFailure (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.common']/interface[@name='CallBack']/method[@name='onSuccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:Org.Android.Agoo.Common.ICallBackInvoker, UMengPushBinding.Android")]
		void OnSuccess ();
	}
}
