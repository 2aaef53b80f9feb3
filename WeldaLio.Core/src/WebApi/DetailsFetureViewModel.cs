using System;

using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

using Xamarin.Forms;

using MvvmCross.Core.ViewModels;

using Newtonsoft.Json;

using WeldaLio.Utilily.Ext;

using WeldaLio.Core.ViewModels;

namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class DetailsFetureViewModel : MvxNavigatingObject
    {

        public ICommand TappedCommand { get; private set; }
        public int RowId { get; set; }

        public bool IsOddRow { get { return (RowId % 2) != 0; } }

        internal FeatureController Controller { get; set; }


        public bool IsDeviceTitleRow { get { return Id <= 0; } }
        public bool IsDeviceDetailRow { get { return Id > 0; } }

        public DetailsFetureViewModel()
        {
            TappedCommand = new Command(o => { OnTappedFetureItem(); });
        }

        private void OnTappedFetureItem()
        {
            this.For<DeviceDetailsFetureDeatilViewModel>()
                .WithParam(o => o.Model, this)
                .Navigate();
        }

        private string GetFeatureText(int index)
        {
            if (Feture != null)
            {
                var featureIndex = Controller.ColumnIndexs[index];
                return Feture[featureIndex].ToString(Controller.MyFeatureFormats[featureIndex]);
            }
            else
            {
                return string.Empty;
            }
        }
        public string ShowFeature0 { get { return GetFeatureText(0); } }
        public string ShowFeature1 { get { return GetFeatureText(1); } }
        public string ShowFeature2 { get { return GetFeatureText(2); } }
        public string ShowFeature3 { get { return GetFeatureText(3); } }
        public string ShowFeature4 { get { return GetFeatureText(4); } }
        public string ShowFeature5 { get { return GetFeatureText(5); } }

        private Color GetFeatureColorTextColor(int index)
        {
            var featureIndex = Controller.ColumnIndexs[index];
            if (FeatureWarn != null && FeatureWarn[featureIndex])
            {
                return Color.Red;
            }
            else
            {
                return Color.Default;
            }
        }

        public Color ShowFeatureColor0 { get { return GetFeatureColorTextColor(0); } }
        public Color ShowFeatureColor1 { get { return GetFeatureColorTextColor(1); } }
        public Color ShowFeatureColor2 { get { return GetFeatureColorTextColor(2); } }
        public Color ShowFeatureColor3 { get { return GetFeatureColorTextColor(3); } }
        public Color ShowFeatureColor4 { get { return GetFeatureColorTextColor(4); } }
        public Color ShowFeatureColor5 { get { return GetFeatureColorTextColor(5); } }

        public Color ShowRowIdColor
        {
            get
            {
                if (ProductType == ProductTypeEmun.BadMode)
                {
                    return Color.Red;
                }
                else
                {
                    return Color.Default;
                }
            }
        }

        public string ShiftNoText
        {
            get
            {
                if (ShiftsNo != null)
                {
                    return (from o in ConstValue.DictShifts
                            where o.Key == (ShiftsNoEnum)ShiftsNo
                            select o.Value).FirstOrDefault();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

                public string ProductTypeText
                {
                    get
                    {
                        switch (ProductType)
                        {
                            case ProductTypeEmun.TryMode:
                                return "试模";
                            case ProductTypeEmun.GoodMode:
                                return "良品";
                            case ProductTypeEmun.BadMode:
                                return "不良品";
                            default:
                                return "未知";
                        }
                    }
                }

        [JsonProperty("deviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }

        [JsonProperty("productId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ProductId { get; set; }

        [JsonProperty("orderNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNo { get; set; }

        [JsonProperty("shiftsNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ShiftsNo { get; set; }

        [JsonProperty("productType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ProductTypeEmun ProductType { get; set; }

        [JsonProperty("productDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ProductDate { get; set; }

        [JsonProperty("productDateLocal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ProductDateLocal { get; set; }

        [JsonProperty("dieID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DieID { get; set; }

        [JsonProperty("serialCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SerialCode { get; set; }

        [JsonProperty("datafilePath", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DatafilePath { get; set; }

        [JsonProperty("sampleCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SampleCount { get; set; }

        [JsonProperty("param", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Param { get; set; }

        [JsonProperty("feture", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<double> Feture { get; set; }

        [JsonProperty("featureUp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<double> FeatureUp { get; set; }

        [JsonProperty("featureDown", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<double> FeatureDown { get; set; }

        [JsonProperty("featureStd", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<double> FeatureStd { get; set; }

        [JsonProperty("featureWarn", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<bool> FeatureWarn { get; set; }

        public class FeatureController : MvxNotifyPropertyChanged
        {
            const int g_MaxShowColumn = 6;
            const int g_NullColumnIndex = 36;

            public int ColumnCount { get { return MyOrder.Length; } }
            public int[] MyOrder { get; set; }

            private static readonly string[] g_DefaultTitles = new string[]
            { "1速", "2速", "3速", "3速起点", "加速时间", "填充行程", "填充时间", "料炳厚度", "料炳位置", "增压压力"
             , "建压时间", "循环周期", "4速", "5速", "6速", "7速" , "8速" , "9速", "10速", "锁模力", "模温", "料温" ,"真空度1", "真空度2", "铸造压力"
             , "" , "", "", "", "", "", "", "", "", "", ""};

            private static readonly string[] g_DefaultFormats = new string[]
            { "F2", "F2", "F2", "F2", "F0", "F2", "F0", "F2", "F2", "F2", "F0"
            , "F0", "F2", "F2", "F2", "F2" , "F2" , "F2" , "F2", "F2", "F2", "F2", "F2", "F2", "F2"
            , "" , "", "", "", "", "", "", "", "", "", ""};


            private static readonly int[] g_DefaultOrder = new int[]
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 24, 10, 11};

            public string[] MyTitles { get; set; }
            public string[] MyFeatureFormats { get; set; }

            int _columnStartIndex;
            int ColumnStartIndex
            {
                get { return _columnStartIndex; }
                set
                {
                    _columnStartIndex = value;
                    for (int i = value; i < value + g_MaxShowColumn; i++)
                    {
                        if (i < ColumnCount)
                        {
                            ColumnIndexs[i - _columnStartIndex] = MyOrder[i];
                        }
                        else
                        {
                            ColumnIndexs[i - _columnStartIndex] = g_NullColumnIndex;
                        }
                    }
                }
            }

            public int[] ColumnIndexs { get; set; }

            public string ShowTitle0 { get { return MyTitles[ColumnIndexs[0]]; } }
            public string ShowTitle1 { get { return MyTitles[ColumnIndexs[1]]; } }
            public string ShowTitle2 { get { return MyTitles[ColumnIndexs[2]]; } }
            public string ShowTitle3 { get { return MyTitles[ColumnIndexs[3]]; } }
            public string ShowTitle4 { get { return MyTitles[ColumnIndexs[4]]; } }
            public string ShowTitle5 { get { return MyTitles[ColumnIndexs[5]]; } }


            internal FeatureController()
            {
                MyOrder = g_DefaultOrder;
                MyTitles = g_DefaultTitles;
                MyFeatureFormats = g_DefaultFormats;

                ColumnIndexs = new int[g_MaxShowColumn];
                ColumnStartIndex = 0;
            }

            internal void MoveNext()
            {
                var next = ColumnStartIndex + g_MaxShowColumn;
                if (next < ColumnCount - g_MaxShowColumn)
                {
                    ColumnStartIndex = next;
                }
                else
                {
                    ColumnStartIndex = ColumnCount - g_MaxShowColumn;
                }
            }

            internal void MovePre()
            {
                var newIndex = ColumnStartIndex - g_MaxShowColumn;
                if (newIndex >= 0)
                {
                    ColumnStartIndex = newIndex;
                }
                else
                {
                    ColumnStartIndex = 0;
                }
            }




        }

    }
}
