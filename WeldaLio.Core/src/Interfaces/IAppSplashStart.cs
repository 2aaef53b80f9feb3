/*
 * Declares a single Start method whose optional object hint defaults to null.
 */
namespace WeldaLio.Core.Interfaces
{
    /// <summary>
    /// App加载后的第一个页面启动
    /// </summary>
    public interface IAppSplashStart
    {
        void Start(object hint=null);
    }
}
