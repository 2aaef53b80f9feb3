// Stand-in for MvvmCross 5's navigation service (MvvmCross.Core.Navigation): Navigate<TViewModel>() and
// Navigate<TViewModel, TResult>(), loading the view model through the loader and showing it through the dispatcher.
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Forms.Presenters;

namespace MvvmCross.Core.Navigation
{
    public interface IMvxNavigationService
    {
        Task Navigate<TViewModel>() where TViewModel : IMvxViewModel;

        Task<TResult> Navigate<TViewModel, TResult>() where TViewModel : IMvxViewModelResult<TResult>;
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        readonly IMvxViewModelLoader _loader;
        readonly MvxFormsViewDispatcher _dispatcher;

        public MvxNavigationService(IMvxViewModelLoader loader, MvxFormsViewDispatcher dispatcher)
        {
            _loader = loader;
            _dispatcher = dispatcher;
        }

        /// <summary>Completes once the page is shown.</summary>
        public Task Navigate<TViewModel>() where TViewModel : IMvxViewModel
        {
            return Show(typeof(TViewModel));
        }

        /// <summary>
        /// Completes with the view model's CloseCompletionSource once the view model sets it; cancelled when
        /// the view model cancels it (e.g. the user backs out).
        /// </summary>
        public async Task<TResult> Navigate<TViewModel, TResult>() where TViewModel : IMvxViewModelResult<TResult>
        {
            var viewModel = (IMvxViewModelResult<TResult>)await Show(typeof(TViewModel));
            if (viewModel.CloseCompletionSource == null)
                viewModel.CloseCompletionSource = new TaskCompletionSource<object>();
            return (TResult)await viewModel.CloseCompletionSource.Task;
        }

        async Task<IMvxViewModel> Show(Type viewModelType)
        {
            var request = new MvxViewModelInstanceRequest(viewModelType);
            request.ViewModelInstance = _loader.LoadViewModel(request, null);
            await _dispatcher.ShowAsync(request);
            return request.ViewModelInstance;
        }
    }
}
