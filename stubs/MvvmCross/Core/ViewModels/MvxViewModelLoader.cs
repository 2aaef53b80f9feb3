// Stand-in for MvvmCross 5's view-model requests and loader (MvvmCross.Core.ViewModels): a request names the
// view-model type, an instance request carries a ready instance, and the loader constructs one through the IoC.
using System;
using MvvmCross.Platform;

namespace MvvmCross.Core.ViewModels
{
    /// <summary>Saved view-model state; the app always passes null.</summary>
    public interface IMvxBundle
    {
    }

    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; set; }
    }

    /// <summary>Shown with ViewModelInstance as it is, so values set on it before showing are kept.</summary>
    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(Type viewModelType) : base(viewModelType)
        {
        }

        public IMvxViewModel ViewModelInstance { get; set; }
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState);
    }

    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        /// <summary>
        /// Returns the instance of an instance request; otherwise constructs the type with constructor
        /// injection and runs Prepare, Initialize and Start on it.
        /// </summary>
        public IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState)
        {
            if (request is MvxViewModelInstanceRequest instanceRequest && instanceRequest.ViewModelInstance != null)
                return instanceRequest.ViewModelInstance;

            var viewModel = (IMvxViewModel)Mvx.Container.IocConstruct(request.ViewModelType);
            viewModel.Prepare();
            viewModel.Initialize();
            viewModel.Start();
            return viewModel;
        }
    }
}
