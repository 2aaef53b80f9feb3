namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 企业公司类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum CompanyTypeEnum
    {
        Begin = 0,

        Master = 1,

        Custom = 2,

        End = 3,
    }
}
