namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 设备工作状态
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum DeviceWorkStatus
    {
        Offline = 0,

        PowerOff = 20,

        PowerOn = 21,

        Working = 22,

        StatusEnd = 23,

        UnKnow = 255,
    }
}
