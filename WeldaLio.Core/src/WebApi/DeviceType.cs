namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 设备类型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum DeviceType
    {
        /// <summary>
        /// 未发货
        /// </summary>
        NewDev = 0,

        /// <summary>
        /// 已发货
        /// </summary>
        Shipped = 10,

        /// <summary>
        /// 已激活
        /// </summary>
        Actived = 20,

        /// <summary>
        /// 设备无效
        /// </summary>
        Invalid = 30,
    }
}
