using System;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// Sends a verification code to the user name (phone number), then resets the password with
    /// that code; the server sends the new password. Sending again is possible after a countdown.
    /// </summary>
    public class ForgetPasswordViewModel : BaseViewModel
    {
        private const int WaitingSeconds = 60;

        private int _leftSeconds;

        public string UserName { get; set; }

        public string VerificationCode { get; set; }

        public bool SendCodeEnable => _leftSeconds <= 0;

        public string WaitingText => _leftSeconds <= 0 ? "获取验证码" : $"{_leftSeconds}秒后重发";

        public ForgetPasswordViewModel()
        {
            // Made once: the button takes a new command as enabled, which would undo SendCodeEnable.
            SendCodeCommand = NewSafeCommand(OnSendCode);
        }

        public ICommand SendCodeCommand { get; private set; }

        public ICommand ResetPasswdCommand => NewSafeCommand(OnResetPasswd);

        private async Task OnSendCode()
        {
            if (!SendCodeEnable)
                return;

            await ApiClient.Default.Account_SendVerificationCodeAsync(new SendVerificationCodeRequestModel
            {
                UserName = UserName
            });

            // Counts down once a second; the button is enabled again at zero.
            _leftSeconds = WaitingSeconds;
            DeviceService.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                _leftSeconds--;
                RaisePropertyChanged(() => WaitingText);
                RaisePropertyChanged(() => SendCodeEnable);
                return _leftSeconds > 0;
            });
        }

        private async Task OnResetPasswd()
        {
            await ApiClient.Default.Account_ResetPasswordAsync(new ResetPasswordRequestModel
            {
                UserName = UserName,
                VerificationCode = VerificationCode
            });

            ShowInfo("密码已重置，新密码将发送到您的手机");
            Close();
        }
    }
}
