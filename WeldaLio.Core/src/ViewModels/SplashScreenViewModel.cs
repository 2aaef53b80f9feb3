namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// Full-screen start image; SplashScreenView itself goes on to the app start after 3 s.
    /// </summary>
    public class SplashScreenViewModel : BaseViewModel
    {
    }
}
