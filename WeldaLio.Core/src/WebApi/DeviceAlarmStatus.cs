namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 设备告警状态
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum DeviceAlarmStatus
    {
        None = 0,

        Info = 1,

        Warn = 2,

        Error = 3,
    }
}
