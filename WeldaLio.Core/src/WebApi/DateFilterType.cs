namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 数据日期过滤类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum DateFilterType
    {
        /// <summary>
        /// 年
        /// </summary>
        Year = 0,

        /// <summary>
        /// 月
        /// </summary>
        Month = 1,

        /// <summary>
        /// 周
        /// </summary>
        Week = 2,

        /// <summary>
        /// 天
        /// </summary>
        Day = 3,

        /// <summary>
        /// 班
        /// </summary>
        Shift = 4,

        /// <summary>
        /// 无筛选，返回最近6个月的周
        /// </summary>
        None = 5,
    }
}
