namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 用于统计图表的类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum ChartType
    {
        Bar = 0,

        Line = 1,

        Pie = 2,
    }
}
