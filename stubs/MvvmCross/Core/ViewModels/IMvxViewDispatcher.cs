// Stand-in for MvvmCross 5's view dispatcher (IMvxViewDispatcher): hands show and close requests to the presenter
// on the UI thread. The Forms implementation is MvvmCross.Forms.Presenters.MvxFormsViewDispatcher.
namespace MvvmCross.Core.ViewModels
{
    public interface IMvxViewDispatcher
    {
        bool ShowViewModel(MvxViewModelRequest request);

        bool Close(IMvxViewModel viewModel);
    }
}
