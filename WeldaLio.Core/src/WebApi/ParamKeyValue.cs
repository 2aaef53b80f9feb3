using System;
using System.Collections.Generic;
using MvvmCross.Forms.Presenters.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Windows.Input;
using WeldaLio.Core.ViewModels;
using Xamarin.Forms;

namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class ParamKeyValue
    {
        private static Dictionary<int, Dictionary<string, string>> g_dictValueMap;
        internal static Dictionary<int, Dictionary<string, string>> DictValueMap
        {
            get
            {
                if (g_dictValueMap == null)
                {
                    // 初始化映射
                    g_dictValueMap = new Dictionary<int, Dictionary<string, string>>();
                    if (App.MyAppType == AppType.YunShuKong)
                    {
                        Dictionary<string, string> dict1 = new Dictionary<string, string>();
                        dict1["0"] = "先气爪夹紧";
                        dict1["1"] = "先主轴松开";
                        g_dictValueMap.Add(1, dict1);

                        Dictionary<string, string> dict2 = new Dictionary<string, string>();
                        dict2["0"] = "先主轴夹紧";
                        dict2["1"] = "先气爪松开";
                        g_dictValueMap.Add(2, dict2);

                        Dictionary<string, string> dict3 = new Dictionary<string, string>();
                        dict3["0"] = "向内夹紧";
                        dict3["1"] = "向外夹紧";
                        g_dictValueMap.Add(3, dict3);

                        Dictionary<string, string> dict4 = new Dictionary<string, string>();
                        dict4["0"] = "禁止";
                        dict4["1"] = "启用";
                        g_dictValueMap.Add(4, dict4);
                    }
                    else
                    {
                        Dictionary<string, string> dictIwt = new Dictionary<string, string>();
                        dictIwt["0"] = "不选择";
                        dictIwt["1"] = "选择";
                        g_dictValueMap.Add(1, dictIwt);
                        g_dictValueMap.Add(2, dictIwt);

                        Dictionary<string, string> dictCutoff1 = new Dictionary<string, string>();
                        dictCutoff1["0"] = "位置";
                        dictCutoff1["1"] = "压力";
                        dictCutoff1["2"] = "复合";
                        g_dictValueMap.Add(3, dictCutoff1);

                        Dictionary<string, string> dictCutoff2 = new Dictionary<string, string>();
                        dictCutoff2["0"] = "时间";
                        dictCutoff2["1"] = "压力";
                        dictCutoff2["2"] = "复合";
                        g_dictValueMap.Add(4, dictCutoff2);

                        Dictionary<string, string> dictCV = new Dictionary<string, string>();
                        dictCV["0"] = "禁止";
                        dictCV["1"] = "使能";
                        g_dictValueMap.Add(5, dictCV);
                        g_dictValueMap.Add(10, dictCV);

                        Dictionary<string, string> dictOC = new Dictionary<string, string>();
                        dictOC["0"] = "开环";
                        dictOC["1"] = "闭环";
                        g_dictValueMap.Add(6, dictOC);
                        g_dictValueMap.Add(7, dictOC);
                        g_dictValueMap.Add(8, dictOC);

                        Dictionary<string, string> dictDBR = new Dictionary<string, string>();
                        dictDBR["0"] = "入口节流";
                        dictDBR["1"] = "出口节流";
                        dictDBR["2"] = "实时控制";
                        g_dictValueMap.Add(9, dictDBR);
                    }
                }
                return g_dictValueMap;
            }
        }
        public int NetDeviceId { get; set; }

        public ICommand ShowParamHistoryCommand { get; private set; }

        public string DisplayValue
        {
            get
            {
                string old = OldValue;
                string newV = NewValue;
                if (DictValueMap.ContainsKey(Index))
                {
                    Dictionary<string, string> dict = DictValueMap[Index];
                    if (OldValue != null && dict.ContainsKey(OldValue))
                    {
                        old = dict[OldValue];
                    }

                    if (newV != null && dict.ContainsKey(newV))
                    {
                        newV = dict[NewValue];
                    }
                }

                if (string.IsNullOrEmpty(old))
                {
                    return newV;
                }

                return $"{old} -> {newV}";
            }
        }

        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("Value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
        [JsonProperty("OldValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OldValue { get; set; }

        [JsonProperty("NewValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NewValue { get; set; }
        [JsonProperty("Index", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Index { get; set; }
        [JsonProperty("IsWarn", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsWarn { get; set; } = false;

        public ParamKeyValue()
        {
            ShowParamHistoryCommand = new Command(o =>

            {
                OnShowParamHistory();
            });
        }

        /// <summary>
        /// 查看参数历史
        /// </summary>
        private void OnShowParamHistory()
        {
            NavigateHelper<DeviceDetailsParamItemHistroyViewModel>.NewInstance().WithParam<int>(o => o.NetDeviceId, this.NetDeviceId).WithParam<int>(o => o.ParamIndex, this.Index).WithParam<string>(o => o.ViewTitle, this.Name).Navigate();
        }

    }

}
