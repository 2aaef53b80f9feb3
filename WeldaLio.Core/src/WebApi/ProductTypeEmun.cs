namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 产品类型 0=未定义 1=试用 2=正式 3=非正式
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum ProductTypeEmun
    {
        UnDefine = 0,

        TryMode = 1,

        GoodMode = 2,

        BadMode = 3,
    }
}
