namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 用户角色标识
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum RoleEnum
    {
        SuperAdmin = 100,

        ProductionAdmin = 101,

        ShippingAdmin = 102,

        CustomerAdmin = 103,

        FcAdmin = 104,

        ManufacturerAdmin = 200,

        ManufacturerUser = 201,

        ManufacturerDevAdmin = 202,

        ManufacturerDevUser = 203,

        ManufacturerCEO = 204,

        ManufacturerAppTabShowOEE = 205,

        ManufacturerAppTabShowDevice = 206,

        ManufacturerAppTabShowSearch = 207,

        ManufacturerAppDeviceShowOEE = 208,

        ManufacturerAppDeviceShowStatistics = 209,

        ManufacturerAppDeviceShowParameters = 210,

        ManufacturerAppDeviceShowAlarm = 211,

        ManufacturerAppDeviceShowFeature = 212,

        ManufacturerAppDeviceShowTask = 213,

        ManufacturerAppDeviceShowInfo = 214,

        OEMAdmin = 300,

        OEMUser = 301,

        DemoUser = 400,

        DebugUser = 401,
    }
}
