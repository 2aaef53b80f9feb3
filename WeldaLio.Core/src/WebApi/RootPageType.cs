namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 菜单类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum RootPageType
    {
        Admin = 0,

        OEM = 1,

        Manufacturer = 2,
    }
}
