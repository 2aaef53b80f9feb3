namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 定制App类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum CustomAppType
    {
        Default = 0,

        SELTAVEX = 1,
    }
}
