namespace WeldaLio.Core.WebApi
{
    using System = global::System;

    /// <summary>
    /// 特征数据总表。
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class Tb_feature
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
    
        /// <summary>
        /// 产品编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("productId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductId { get; set; }
    
        /// <summary>
        /// 生产订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderNo { get; set; }
    
        /// <summary>
        /// 班次号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shiftsNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ShiftsNo { get; set; }
    
        /// <summary>
        /// 产品类型(Al铝棒，AlW铝锭,CuL铜棒，CuW铜排，PCS位型材，Cu铜...)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("productType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ProductTypeEmun ProductType { get; set; }
    
        /// <summary>
        /// 产品日期（UTC时间）。
        /// </summary>
        [Newtonsoft.Json.JsonProperty("productDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ProductDate { get; set; }
    
        /// <summary>
        /// 产品日期（中国时间）。
        /// </summary>
        [Newtonsoft.Json.JsonProperty("productDateLocal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ProductDateLocal { get; set; }
    
        /// <summary>
        /// 模具编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dieID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DieID { get; set; }
    
        /// <summary>
        /// 同一模具下数据分析载入序号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("serialCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SerialCode { get; set; }
    
        /// <summary>
        /// 原始数据文件名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("datafilePath", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DatafilePath { get; set; }
    
        /// <summary>
        /// 采样点数
        /// </summary>
        [Newtonsoft.Json.JsonProperty("sampleCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SampleCount { get; set; }
    
        /// <summary>
        /// 主要工艺参数（目前为功率）
        /// </summary>
        [Newtonsoft.Json.JsonProperty("param", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Param { get; set; }
    
        /// <summary>
        /// 特征0
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature0", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature0 { get; set; }
    
        /// <summary>
        /// 特征1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature1 { get; set; }
    
        /// <summary>
        /// 特征2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature2 { get; set; }
    
        /// <summary>
        /// 特征3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature3 { get; set; }
    
        /// <summary>
        /// 特征4
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature4 { get; set; }
    
        /// <summary>
        /// 特征5
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature5 { get; set; }
    
        /// <summary>
        /// 特征6
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature6 { get; set; }
    
        /// <summary>
        /// 特征7
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature7 { get; set; }
    
        /// <summary>
        /// 特征8
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature8 { get; set; }
    
        /// <summary>
        /// 特征9
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature9 { get; set; }
    
        /// <summary>
        /// 特征10
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature10 { get; set; }
    
        /// <summary>
        /// 特征11
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature11 { get; set; }
    
        /// <summary>
        /// 特征12
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature12 { get; set; }
    
        /// <summary>
        /// 特征13
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature13 { get; set; }
    
        /// <summary>
        /// 特征14
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature14 { get; set; }
    
        /// <summary>
        /// 特征15
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature15 { get; set; }
    
        /// <summary>
        /// 特征16
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature16 { get; set; }
    
        /// <summary>
        /// 特征17
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature17 { get; set; }
    
        /// <summary>
        /// 特征18
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature18 { get; set; }
    
        /// <summary>
        /// 特征19
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature19 { get; set; }
    
        /// <summary>
        /// 特征20
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature20 { get; set; }
    
        /// <summary>
        /// 特征21
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature21", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature21 { get; set; }
    
        /// <summary>
        /// 特征22
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature22", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature22 { get; set; }
    
        /// <summary>
        /// 特征23
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature23", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature23 { get; set; }
    
        /// <summary>
        /// 特征24
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature24", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature24 { get; set; }
    
        /// <summary>
        /// 特征25
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature25 { get; set; }
    
        /// <summary>
        /// 特征26
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature26", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature26 { get; set; }
    
        /// <summary>
        /// 特征27
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature27", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature27 { get; set; }
    
        /// <summary>
        /// 特征28
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature28", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature28 { get; set; }
    
        /// <summary>
        /// 特征29
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature29", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature29 { get; set; }
    
        /// <summary>
        /// 特征30
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature30", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature30 { get; set; }
    
        /// <summary>
        /// 特征31
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature31", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature31 { get; set; }
    
        /// <summary>
        /// 特征32
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature32", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature32 { get; set; }
    
        /// <summary>
        /// 特征33
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature33", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature33 { get; set; }
    
        /// <summary>
        /// 特征34
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature34", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature34 { get; set; }
    
        /// <summary>
        /// 特征35
        /// </summary>
        [Newtonsoft.Json.JsonProperty("feature35", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Feature35 { get; set; }
    
        /// <summary>
        /// 高温区数几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp0", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp0 { get; set; }
    
        /// <summary>
        /// 高温区数几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp1 { get; set; }
    
        /// <summary>
        /// 高温区温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp2 { get; set; }
    
        /// <summary>
        /// 高温区实际温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp3 { get; set; }
    
        /// <summary>
        /// 高温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp4 { get; set; }
    
        /// <summary>
        /// 高温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp5 { get; set; }
    
        /// <summary>
        /// 高温区上模温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp6 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫推力几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp7 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫速度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp8 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp9 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp10 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp11 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp12 { get; set; }
    
        /// <summary>
        /// 高温区温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp13 { get; set; }
    
        /// <summary>
        /// 高温区实际温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp14 { get; set; }
    
        /// <summary>
        /// 高温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp15 { get; set; }
    
        /// <summary>
        /// 高温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp16 { get; set; }
    
        /// <summary>
        /// 高温区上模温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp17 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫推力几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp18 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫速度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp19 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp20 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp21", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp21 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp22", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp22 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp23", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp23 { get; set; }
    
        /// <summary>
        /// 高温区温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp24", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp24 { get; set; }
    
        /// <summary>
        /// 高温区实际温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp25 { get; set; }
    
        /// <summary>
        /// 高温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp26", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp26 { get; set; }
    
        /// <summary>
        /// 高温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp27", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp27 { get; set; }
    
        /// <summary>
        /// 高温区上模温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp28", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp28 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫推力几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp29", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp29 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫速度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp30", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp30 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp31", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp31 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp32", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp32 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp33", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp33 { get; set; }
    
        /// <summary>
        /// 高温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp34", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp34 { get; set; }
    
        /// <summary>
        /// 高温区环境温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureUp35", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureUp35 { get; set; }
    
        /// <summary>
        /// 低温区数几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown0", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown0 { get; set; }
    
        /// <summary>
        /// 低温区数几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown1 { get; set; }
    
        /// <summary>
        /// 低温区温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown2 { get; set; }
    
        /// <summary>
        /// 低温区实际温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown3 { get; set; }
    
        /// <summary>
        /// 低温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown4 { get; set; }
    
        /// <summary>
        /// 低温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown5 { get; set; }
    
        /// <summary>
        /// 低温区上模温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown6 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫推力几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown7 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫速度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown8 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown9 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown10 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown11 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown12 { get; set; }
    
        /// <summary>
        /// 低温区温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown13 { get; set; }
    
        /// <summary>
        /// 低温区实际温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown14 { get; set; }
    
        /// <summary>
        /// 低温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown15 { get; set; }
    
        /// <summary>
        /// 低温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown16 { get; set; }
    
        /// <summary>
        /// 低温区上模温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown17 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫推力几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown18 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫速度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown19 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown20 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown21", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown21 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown22", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown22 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown23", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown23 { get; set; }
    
        /// <summary>
        /// 低温区温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown24", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown24 { get; set; }
    
        /// <summary>
        /// 低温区实际温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown25 { get; set; }
    
        /// <summary>
        /// 低温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown26", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown26 { get; set; }
    
        /// <summary>
        /// 低温区推进轴功率几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown27", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown27 { get; set; }
    
        /// <summary>
        /// 低温区上模温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown28", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown28 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫推力几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown29", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown29 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫速度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown30", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown30 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown31", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown31 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown32", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown32 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown33", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown33 { get; set; }
    
        /// <summary>
        /// 低温区挤压垫开启量几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown34", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown34 { get; set; }
    
        /// <summary>
        /// 低温区环境温度几何平均值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureDown35", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureDown35 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd0", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd0 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd8 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd9 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd10 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd11 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd12 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd13 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd14 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd15 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd16 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd17 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd18 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd21", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd21 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd22", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd22 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd23", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd23 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd24", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd24 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd25 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd26", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd26 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd27", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd27 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd28", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd28 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd29", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd29 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd30", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd30 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd31", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd31 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd32", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd32 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd33", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd33 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd34", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd34 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("featureStd35", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FeatureStd35 { get; set; }
    
        /// <summary>
        /// 特征警示0
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn0", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn0 { get; set; }
    
        /// <summary>
        /// 特征警示1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn1 { get; set; }
    
        /// <summary>
        /// 特征警示2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn2 { get; set; }
    
        /// <summary>
        /// 特征警示3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn3 { get; set; }
    
        /// <summary>
        /// 特征警示4
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn4 { get; set; }
    
        /// <summary>
        /// 特征警示5
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn5 { get; set; }
    
        /// <summary>
        /// 特征警示6
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn6 { get; set; }
    
        /// <summary>
        /// 特征警示7
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn7 { get; set; }
    
        /// <summary>
        /// 特征警示8
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn8 { get; set; }
    
        /// <summary>
        /// 特征警示9
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn9 { get; set; }
    
        /// <summary>
        /// 特征警示10
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn10 { get; set; }
    
        /// <summary>
        /// 特征警示11
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn11 { get; set; }
    
        /// <summary>
        /// 特征警示12
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn12 { get; set; }
    
        /// <summary>
        /// 特征警示13
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn13 { get; set; }
    
        /// <summary>
        /// 特征警示14
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn14 { get; set; }
    
        /// <summary>
        /// 特征警示15
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn15 { get; set; }
    
        /// <summary>
        /// 特征警示16
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn16 { get; set; }
    
        /// <summary>
        /// 特征警示17
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn17 { get; set; }
    
        /// <summary>
        /// 特征警示18
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn18 { get; set; }
    
        /// <summary>
        /// 特征警示19
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn19 { get; set; }
    
        /// <summary>
        /// 特征警示20
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn20 { get; set; }
    
        /// <summary>
        /// 特征警示21
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn21", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn21 { get; set; }
    
        /// <summary>
        /// 特征警示22
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn22", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn22 { get; set; }
    
        /// <summary>
        /// 特征警示23
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn23", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn23 { get; set; }
    
        /// <summary>
        /// 特征警示24
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn24", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn24 { get; set; }
    
        /// <summary>
        /// 特征警示25
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn25 { get; set; }
    
        /// <summary>
        /// 特征警示26
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn26", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn26 { get; set; }
    
        /// <summary>
        /// 特征警示27
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn27", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn27 { get; set; }
    
        /// <summary>
        /// 特征警示28
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn28", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn28 { get; set; }
    
        /// <summary>
        /// 特征警示29
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn29", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn29 { get; set; }
    
        /// <summary>
        /// 特征警示30
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn30", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn30 { get; set; }
    
        /// <summary>
        /// 特征警示31
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn31", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn31 { get; set; }
    
        /// <summary>
        /// 特征警示32
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn32", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn32 { get; set; }
    
        /// <summary>
        /// 特征警示33
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn33", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn33 { get; set; }
    
        /// <summary>
        /// 特征警示34
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn34", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn34 { get; set; }
    
        /// <summary>
        /// 特征警示35
        /// </summary>
        [Newtonsoft.Json.JsonProperty("featureWarn35", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public sbyte? FeatureWarn35 { get; set; }

    }

}
