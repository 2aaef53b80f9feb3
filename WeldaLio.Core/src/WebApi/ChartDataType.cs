namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 图表数据类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum ChartDataType
    {
        /// <summary>
        /// 全部数量
        /// </summary>
        Total = 0,

        /// <summary>
        /// 良品数量
        /// </summary>
        GoodProduct = 1,
    }
}
