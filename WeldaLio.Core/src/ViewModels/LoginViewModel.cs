using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using WeldaLio.Core.Interfaces;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// Logs in with user name (phone number) and password, then opens the first page. A refused
    /// login shows the server's message and stays here.
    /// </summary>
    public class LoginViewModel : BaseViewModel
    {
        internal ILoginService LoginService => Mvx.Resolve<ILoginService>();

        public LoginViewModel()
        {
            // The last user name is offered again.
            UserName = LocalSettingService.UserName;
        }

        public string UserName { get; set; }

        public string Password { get; set; }

        public ICommand LoginCommand => NewSafeCommand(OnLogin);

        public ICommand ForgetPasswordCommand => new MvxCommand(() =>
            this.For<ForgetPasswordViewModel>()
                .WithParam(v => v.UserName, UserName)
                .Navigate());

        private async Task OnLogin()
        {
            await LoginService.Login(UserName?.Trim(), Password);
            ShowViewModel<FirstViewModel>();
        }
    }
}
