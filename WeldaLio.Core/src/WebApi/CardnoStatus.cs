namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 注册卡类型 0=已使用，1=未使用，2=无效
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum CardnoStatus
    {
        Used = 0,

        Unused = 1,

        Invalid = 2,
    }
}
