using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Util;

namespace Com.Umeng.Message.Common.Inter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']"
	[Register ("com/umeng/message/common/inter/ITagManager", "", "Com.Umeng.Message.Common.Inter.ITagManagerInvoker")]
	public interface ITagManager : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='addTags' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String...']]"
		[Register ("addTags", "(Lorg/json/JSONObject;[Ljava/lang/String;)Lcom/umeng/message/common/inter/ITagManager$Result;", "GetAddTags_Lorg_json_JSONObject_arrayLjava_lang_String_Handler:Com.Umeng.Message.Common.Inter.ITagManagerInvoker, UMengPushBinding.Android")]
		global::Com.Umeng.Message.Common.Inter.TagManagerResult AddTags (global::Org.Json.JSONObject p0, params string[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='addWeightedTags' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.util.Hashtable']]"
		[Register ("addWeightedTags", "(Lorg/json/JSONObject;Ljava/util/Hashtable;)Lcom/umeng/message/common/inter/ITagManager$Result;", "GetAddWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_Handler:Com.Umeng.Message.Common.Inter.ITagManagerInvoker, UMengPushBinding.Android")]
		global::Com.Umeng.Message.Common.Inter.TagManagerResult AddWeightedTags (global::Org.Json.JSONObject p0, global::Java.Util.Hashtable p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='deleteTags' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String...']]"
		[Register ("deleteTags", "(Lorg/json/JSONObject;[Ljava/lang/String;)Lcom/umeng/message/common/inter/ITagManager$Result;", "GetDeleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_Handler:Com.Umeng.Message.Common.Inter.ITagManagerInvoker, UMengPushBinding.Android")]
		global::Com.Umeng.Message.Common.Inter.TagManagerResult DeleteTags (Org.Json.JSONObject p0, params string[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='deleteWeightedTags' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String...']]"
		[Register ("deleteWeightedTags", "(Lorg/json/JSONObject;[Ljava/lang/String;)Lcom/umeng/message/common/inter/ITagManager$Result;", "GetDeleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_Handler:Com.Umeng.Message.Common.Inter.ITagManagerInvoker, UMengPushBinding.Android")]
		global::Com.Umeng.Message.Common.Inter.TagManagerResult DeleteWeightedTags (global::Org.Json.JSONObject p0, params string[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='getTags' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getTags", "(Lorg/json/JSONObject;)Ljava/util/List;", "GetGetTags_Lorg_json_JSONObject_Handler:Com.Umeng.Message.Common.Inter.ITagManagerInvoker, UMengPushBinding.Android")]
		IList<string> GetTags (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='getWeightedTags' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getWeightedTags", "(Lorg/json/JSONObject;)Ljava/util/Hashtable;", "GetGetWeightedTags_Lorg_json_JSONObject_Handler:Com.Umeng.Message.Common.Inter.ITagManagerInvoker, UMengPushBinding.Android")]
		Hashtable GetWeightedTags (Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='reset' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("reset", "(Lorg/json/JSONObject;)Lcom/umeng/message/common/inter/ITagManager$Result;", "GetReset_Lorg_json_JSONObject_Handler:Com.Umeng.Message.Common.Inter.ITagManagerInvoker, UMengPushBinding.Android")]
		global::Com.Umeng.Message.Common.Inter.TagManagerResult Reset (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='update' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String...']]"
		[Register ("update", "(Lorg/json/JSONObject;[Ljava/lang/String;)Lcom/umeng/message/common/inter/ITagManager$Result;", "GetUpdate_Lorg_json_JSONObject_arrayLjava_lang_String_Handler:Com.Umeng.Message.Common.Inter.ITagManagerInvoker, UMengPushBinding.Android")]
		global::Com.Umeng.Message.Common.Inter.TagManagerResult Update (Org.Json.JSONObject p0, params string[] p1);
	}
}
