/*
 * Enumerates two app variants, YunYaZhu and YunShuKong, with implicit values 0 and 1.
 */
namespace WeldaLio.Core
{
    public enum AppType
    {
        YunYaZhu,//云鸭煮
        YunShuKong,//云数控
    }
}
