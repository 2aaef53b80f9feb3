/*
 * Acts as a search dialog whose result is the entered text. The search command completes
 * CloseCompletionSource with SearchText and closes the page, handing the text back to the caller
 * that awaits the navigation.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

namespace WeldaLio.Core.ViewModels
{
    public class RootDeviceSearchViewModel : BaseViewModel, IMvxViewModelResult<string>
    {
        public string SearchText { get; set; } = string.Empty;

        public ICommand SearchCommand => new MvxCommand(() =>
        {
            //close
            CloseCompletionSource.TrySetResult(SearchText);
            Close();
        });

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // When the view finishes before a result was set, the source is cancelled, so the
            // caller's awaited navigation task ends as cancelled.
            if (viewFinishing && CloseCompletionSource != null &&
                !CloseCompletionSource.Task.IsCompleted &&
                !CloseCompletionSource.Task.IsFaulted)
                CloseCompletionSource?.TrySetCanceled();

            base.ViewDestroy(viewFinishing);
        }

        public TaskCompletionSource<object> CloseCompletionSource { get; set; } = new TaskCompletionSource<object>();
    }
}
