namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 充值记录类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum RechargeRecordType
    {
        UsingNow = 0,

        UsingNext = 1,

        Lapsed = 2,
    }
}
