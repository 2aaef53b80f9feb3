namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 利用率计算方式
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum EnumUseRatioMode
    {
        /// <summary>
        /// 工作时间
        /// </summary>
        UseTime = 0,

        /// <summary>
        /// OEE
        /// </summary>
        OEE = 1,
    }
}
