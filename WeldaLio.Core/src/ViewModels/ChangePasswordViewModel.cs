/*
 * Lets the user change their password: the constructor prefills UserName from local settings, and
 * the command sends the old password and both new entries to the account API, then closes the page
 * once the call completes.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    public class ChangePasswordViewModel : BaseViewModel
    {
        public string UserName { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword1 { get; set; }
        public string NewPassword2 { get; set; }

        public ChangePasswordViewModel()
        {
            UserName = LocalSettingService.UserName;
        }

        public ICommand ChangePasswordCommand
        {
            get
            {
                // Each read of this property builds a new command around OnChangePassword.
                return NewSafeCommand(OnChangePassword);
            }
        }
        private async Task OnChangePassword()
        {
            var model = new ChangePasswordBindingModel()
            {
                OldPassword = OldPassword,
                NewPassword = NewPassword1,
                ConfirmPassword = NewPassword2
            };

            // Close is reached only after this awaited call returns, so an exception from the API
            // leaves the page open.
            await ApiClient.Default.Account_ChangePasswordAsync(model);

            this.Close(this);
        }

    }
}
