/*
 * Loads the company's users when the page initializes and again after each change, and starts add,
 * modify, delete and password reset for single rows. Add and modify both open UserAddNewViewModel,
 * whose UpdatedUserAction callback reloads the list after a save. Delete asks for confirmation and
 * reloads right after the server call. Password reset runs at once and only reports success, since
 * the list itself does not change.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// The company's users: add, modify (name and roles), delete and reset a password. The list is
    /// reloaded after each change.
    /// </summary>
    public class UserManagerViewModel : BaseViewModel
    {
        /// <summary>
        /// Replaced as a whole by each load, not edited item by item; after a successful load it is
        /// never null.
        /// </summary>
        public ObservableCollection<UserInfoBindingModel> AllUsers { get; set; }

        protected override async Task OnSafeInitialize()
        {
            // The list is loaded before the base initialization, so if loading throws,
            // base.OnSafeInitialize is not reached.
            await LoadUsers();
            await base.OnSafeInitialize();
        }

        private async Task LoadUsers()
        {
            var ret = await ApiClient.Default.Account_GetMyCompanyUsersAsync();
            // A response without a user list becomes an empty collection, so the bound list view
            // gets no null.
            AllUsers = ret.AllUsers ?? new ObservableCollection<UserInfoBindingModel>();
        }

        public ICommand AddNewUserCommand => new MvxCommand(() => OpenUser(null));

        public ICommand ModifyUserCommand => new MvxCommand<UserInfoBindingModel>(OpenUser);

        public ICommand UserDelCommand => new MvxCommand<UserInfoBindingModel>(OnUserDel);

        public ICommand ResetPasswdCommand => new MvxCommand<UserInfoBindingModel>(OnResetPasswd);

        /// <summary>
        /// Null adds a new user; otherwise that user is modified.
        /// </summary>
        private void OpenUser(UserInfoBindingModel user)
        {
            var nav = this.For<UserAddNewViewModel>();
            if (user != null)
            {
                // The user name doubles as the phone number, so both PhoneNumber and UserName take
                // user.UserName; UserName being set is what puts the target page into modify mode.
                nav.WithParam(v => v.UserName, user.UserName)
                    .WithParam(v => v.PhoneNumber, user.UserName)
                    .WithParam(v => v.UserDisplayName, user.DisplayName);
            }
            var vm = nav.Navigate();
            // The refresh callback is attached only when navigation returns the new view model; it
            // goes through SafeRun so a failing reload is handled like the other commands.
            if (vm != null)
                vm.UpdatedUserAction = () => SafeRun(LoadUsers);
        }

        private void OnUserDel(UserInfoBindingModel user)
        {
            DialogService.Confirm(new ConfirmConfig
            {
                Title = "提示",
                Message = $"确定删除用户 {user.DisplayName}({user.UserName})?",
                OkText = "删除",
                CancelText = "取消",
                OnAction = ok =>
                {
                    // Cancel does nothing; OK runs the delete through SafeRun with the row's user
                    // as its argument.
                    if (ok)
                        SafeRun(DeleteUser, user);
                }
            });
        }

        private async Task DeleteUser(UserInfoBindingModel user)
        {
            await ApiClient.Default.Account_DeleteUserAsync(user.UserName);
            // Reloaded only after the server call succeeds, so a failed delete leaves the list as
            // it was.
            await LoadUsers();
        }

        private void OnResetPasswd(UserInfoBindingModel user)
        {
            SafeRun(ResetPasswd, user);
        }

        private async Task ResetPasswd(UserInfoBindingModel user)
        {
            await ApiClient.Default.Account_ResetUserPasswordAsync(user.UserName);
            ShowInfo($"用户 {user.DisplayName} 的密码已重置");
        }
    }
}
