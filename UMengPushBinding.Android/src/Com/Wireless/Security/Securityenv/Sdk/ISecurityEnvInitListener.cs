using System;
using Android.Runtime;

namespace Com.Wireless.Security.Securityenv.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.wireless.security.securityenv.sdk']/interface[@name='ISecurityEnvInitListener']"
	[Register ("com/wireless/security/securityenv/sdk/ISecurityEnvInitListener", "", "Com.Wireless.Security.Securityenv.Sdk.ISecurityEnvInitListenerInvoker")]
	public interface ISecurityEnvInitListener : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.wireless.security.securityenv.sdk']/interface[@name='ISecurityEnvInitListener']/method[@name='onUMIDInitFinished' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("onUMIDInitFinished", "(Ljava/lang/String;I)V", "GetOnUMIDInitFinished_Ljava_lang_String_IHandler:Com.Wireless.Security.Securityenv.Sdk.ISecurityEnvInitListenerInvoker, UMengPushBinding.Android")]
		void OnUMIDInitFinished (string p0, int p1);
	}
}
