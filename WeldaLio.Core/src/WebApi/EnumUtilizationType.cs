namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 利用率类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum EnumUtilizationType
    {
        /// <summary>
        /// OEE
        /// </summary>
        OEE = 0,

        /// <summary>
        /// 时间
        /// </summary>
        Time = 1,

        /// <summary>
        /// 标准节拍达成
        /// </summary>
        Performance = 2,

        /// <summary>
        /// 计划达成
        /// </summary>
        Quality = 3,
    }
}
