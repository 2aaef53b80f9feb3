using System;
using Android.Runtime;

namespace Com.Umeng.Message.Common.Inter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']"
	[Register ("com/umeng/message/common/inter/IUtrack", "", "Com.Umeng.Message.Common.Inter.IUtrackInvoker")]
	public interface IUtrack : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='addAlias' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='com.umeng.message.UTrack.ICallBack']]"
		[Register ("addAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetAddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void AddAlias (string p0, string p1, global::Org.Json.JSONObject p2, UTrack.ICallBack p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='deleteAlias' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='com.umeng.message.UTrack.ICallBack']]"
		[Register ("deleteAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetDeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void DeleteAlias (string p0, string p1, global::Org.Json.JSONObject p2, UTrack.ICallBack p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='sendAliasFailLog' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("sendAliasFailLog", "(Lorg/json/JSONObject;)V", "GetSendAliasFailLog_Lorg_json_JSONObject_Handler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void SendAliasFailLog (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='sendMsgLog' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("sendMsgLog", "(Lorg/json/JSONObject;Ljava/lang/String;I)V", "GetSendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_IHandler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void SendMsgLog (global::Org.Json.JSONObject p0, string p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='sendRegisterLog' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("sendRegisterLog", "(Lorg/json/JSONObject;)V", "GetSendRegisterLog_Lorg_json_JSONObject_Handler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void SendRegisterLog (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='setAlias' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='com.umeng.message.UTrack.ICallBack']]"
		[Register ("setAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetSetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void SetAlias (string p0, string p1, global::Org.Json.JSONObject p2, UTrack.ICallBack p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='trackAppLaunch' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("trackAppLaunch", "(Lorg/json/JSONObject;)V", "GetTrackAppLaunch_Lorg_json_JSONObject_Handler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void TrackAppLaunch (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='trackLocation' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("trackLocation", "(Lorg/json/JSONObject;)V", "GetTrackLocation_Lorg_json_JSONObject_Handler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void TrackLocation (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='trackRegister' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("trackRegister", "(Lorg/json/JSONObject;)V", "GetTrackRegister_Lorg_json_JSONObject_Handler:Com.Umeng.Message.Common.Inter.IUtrackInvoker, UMengPushBinding.Android")]
		void TrackRegister (global::Org.Json.JSONObject p0);
	}
}
