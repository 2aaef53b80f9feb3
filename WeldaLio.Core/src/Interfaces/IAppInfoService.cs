namespace WeldaLio.Core.Interfaces
{
    /// <summary>
    /// App information from the platform. BaseViewModel exposes it, but no member is used yet.
    /// </summary>
    public interface IAppInfoService
    {
    }
}
