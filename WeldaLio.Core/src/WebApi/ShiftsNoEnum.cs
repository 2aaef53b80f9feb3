namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 班次类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum ShiftsNoEnum
    {
        NullShift = 0,

        MorningShift = 1,

        MiddleShift = 2,

        NightShift = 3,
    }
}
