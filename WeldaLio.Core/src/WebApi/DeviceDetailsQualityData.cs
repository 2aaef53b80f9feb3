using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;


namespace WeldaLio.Core.WebApi
{
    /// mapping table quality data on device details screen
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsQualityData
    {
        public bool IsGrayRow { get; set; }
        /// FeatureName
        [Newtonsoft.Json.JsonProperty("FeatureName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeatureName { get; set; }

        /// AvgVal
        [Newtonsoft.Json.JsonProperty("AvgVal", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double AvgVal { get; set; }

        /// MaxVal
        [Newtonsoft.Json.JsonProperty("MaxVal", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double MaxVal { get; set; }

        /// MinVal
        [Newtonsoft.Json.JsonProperty("MinVal", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double MinVal { get; set; }

        /// DeviationZone
        [Newtonsoft.Json.JsonProperty("DeviationZone", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double DeviationZone { get; set; }
    }
}
