// Stand-in for MvvmCross 5's view-model types (MvvmCross.Core.ViewModels): IMvxViewModel with its lifecycle,
// MvxViewModel and IMvxViewModelResult<TResult>. The presenter and the loader call the lifecycle members.
using System.Threading.Tasks;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxViewModel
    {
        void Prepare();
        Task Initialize();
        void Start();
        void ViewAppearing();
        void ViewDisappearing();
        void ViewDestroy(bool viewFinishing = true);
    }

    /// <summary>A view model that hands a result back to the one who navigated to it.</summary>
    public interface IMvxViewModelResult<TResult> : IMvxViewModel
    {
        TaskCompletionSource<object> CloseCompletionSource { get; set; }
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        public virtual void Prepare()
        {
        }

        public virtual Task Initialize()
        {
            return Task.FromResult(true);
        }

        public virtual void Start()
        {
        }

        public virtual void ViewAppearing()
        {
        }

        public virtual void ViewDisappearing()
        {
        }

        public virtual void ViewDestroy(bool viewFinishing = true)
        {
        }
    }
}
