// Stand-in for Acr.UserDialogs' IUserDialogs, ConfirmConfig and UserDialogs.Instance (the phone's dialogs).
using System;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void ShowLoading(string title = null);
        void HideLoading();
        Task AlertAsync(string message, string title = null, string okText = null);
        IDisposable Alert(string message, string title = null, string okText = null);
        IDisposable Confirm(ConfirmConfig config);
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "确定";
        public string CancelText { get; set; } = "取消";
        /// <summary>Called with true for OK, false for cancel.</summary>
        public Action<bool> OnAction { get; set; }
    }

    public static class UserDialogs
    {
        /// <summary>Holds a StandInUserDialogs, which the host's screen reads and answers.</summary>
        public static IUserDialogs Instance { get; set; } = new StandInUserDialogs();
    }
}
