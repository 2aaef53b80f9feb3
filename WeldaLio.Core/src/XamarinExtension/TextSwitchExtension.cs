using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// {ext:TextSwitch Source=key}: the text of a key for the running app variant (App.MyAppType),
    /// e.g. DieId is the die number for die casting and the program number for CNC. An unknown
    /// key gives the key itself.
    /// </summary>
    [ContentProperty(nameof(Source))]
    public class TextSwitchExtension : IMarkupExtension<string>
    {
        private static readonly Dictionary<string, string[]> Texts = new Dictionary<string, string[]>
        {
            // 云压铸, 云数控
            {"DieId", new[] {"模具编号", "程序编号"}},
            {"SearchTitle", new[] {"搜索压铸机", "搜索机床"}},
            {"MainUrl", new[] {"www.diecast-cloud.example", "dev.wmes-cloud.example"}},
            {"Device_Parameter_Content", new[] {"显示压铸工艺参数的当前值和历史修改记录。", "显示加工工艺参数的当前值和历史修改记录。"}},
        };

        public string Source { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider)
        {
            return GetText(Source);
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }

        public static string GetText(string key)
        {
            return key != null && Texts.TryGetValue(key, out var texts)
                ? texts[App.MyAppType == AppType.YunShuKong ? 1 : 0]
                : key;
        }
    }

    public static class TextSwitchExt
    {
        /// <summary>
        /// "DieId".GetText() is TextSwitchExtension.GetText("DieId").
        /// </summary>
        public static string GetText(this string key)
        {
            return TextSwitchExtension.GetText(key);
        }
    }
}
