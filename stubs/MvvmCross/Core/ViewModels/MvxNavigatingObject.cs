// Stand-in for MvvmCross 5's MvxNavigatingObject (MvvmCross.Core.ViewModels): ShowViewModel / Close through the
// view dispatcher that the setup registers. Needs no IoC until one of them is called.
using System;
using MvvmCross.Platform;

namespace MvvmCross.Core.ViewModels
{
    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        protected IMvxViewDispatcher ViewDispatcher => Mvx.Resolve<IMvxViewDispatcher>();

        protected bool ShowViewModel<TViewModel>() where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel));
        }

        protected bool ShowViewModel(Type viewModelType)
        {
            return ViewDispatcher.ShowViewModel(new MvxViewModelRequest(viewModelType));
        }

        protected bool Close(IMvxViewModel viewModel)
        {
            return ViewDispatcher.Close(viewModel);
        }
    }
}
