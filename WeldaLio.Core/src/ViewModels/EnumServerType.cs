/*
 * Enumerates two server types, fkyzlw and skcclw, with implicit values 0 and 1.
 */
namespace WeldaLio.Core.ViewModels
{
    public enum EnumServerType
    {
        fkyzlw,skcclw
    }
}
