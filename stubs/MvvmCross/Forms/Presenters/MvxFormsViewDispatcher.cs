// Stand-in for MvvmCross 5's Forms view dispatcher (MvvmCross.Forms.Presenters): runs show and close requests on the
// UI thread (inline when already there, else through Device.BeginInvokeOnMainThread) and hands them to the presenter.
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Presenters
{
    public class MvxFormsViewDispatcher : IMvxViewDispatcher
    {
        readonly MvxFormsPagePresenter _presenter;

        public MvxFormsViewDispatcher(MvxFormsPagePresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>Errors are written to the console and answer false, so a failed show does not end the calling command.</summary>
        public bool ShowViewModel(MvxViewModelRequest request)
        {
            return Masked(() => _presenter.Show(request), "show " + request.ViewModelType?.Name);
        }

        public bool Close(IMvxViewModel viewModel)
        {
            return Masked(() => _presenter.Close(viewModel), "close " + viewModel?.GetType().Name);
        }

        /// <summary>Completes once the presenter has shown the request; faults with the presenter's error.</summary>
        public Task ShowAsync(MvxViewModelRequest request)
        {
            var done = new TaskCompletionSource<bool>();
            RunOnMainThread(() =>
            {
                try
                {
                    done.SetResult(_presenter.Show(request));
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }

        /// <summary>Inline on the UI thread (or when no Forms platform is installed), else queued to it.</summary>
        public static void RunOnMainThread(Action action)
        {
            bool invokeRequired;
            try
            {
                invokeRequired = Device.IsInvokeRequired;
            }
            catch (InvalidOperationException)
            {
                invokeRequired = false;
            }
            if (invokeRequired)
                Device.BeginInvokeOnMainThread(action);
            else
                action();
        }

        static bool Masked(Func<bool> action, string what)
        {
            bool? result = null;
            RunOnMainThread(() =>
            {
                try
                {
                    result = action();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine($"[mvx] {what} failed: {e}");
                    result = false;
                }
            });
            return result ?? true;
        }
    }
}
