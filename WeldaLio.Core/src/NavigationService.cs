/*
 * Fluent navigation. For<T>() gives a fresh helper, and WithParam records property values under
 * the selected property's name. Navigate builds the view model, injects the values by reflection,
 * then asks the view dispatcher to show that same instance.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WeldaLio.Core
{
    public class NavigateHelper<TViewModel> : MvxNavigatingObject
        where TViewModel : IMvxViewModel
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public NavigateHelper<TViewModel> WithParam<TValue>(Expression<Func<TViewModel, TValue>> property, TValue value)
        {
            // Null values are not stored, so the target property keeps its default.
            if (value is System.ValueType || value != null)
            {
                parameters[property.GetMemberInfo().Name] = value;
            }
            return this;
        }

        public TViewModel Navigate()
        {
            return (TViewModel)Navigate(typeof(TViewModel));
        }

        public IMvxViewModel Navigate(Type viewModelType)
        {
            var request = new MvxViewModelInstanceRequest(viewModelType);
            var loader = Mvx.Resolve<IMvxViewModelLoader>();
            // Values are injected into the instance once it is loaded and before the dispatcher
            // shows it; the instance request makes the dispatcher use this instance rather than
            // build another.
            request.ViewModelInstance = loader.LoadViewModel(request, null);
            InjectParameters.TryInjectParameters(request.ViewModelInstance, parameters);
            ViewDispatcher.ShowViewModel(request);
            return request.ViewModelInstance;
        }

        internal static NavigateHelper<TViewModel> NewInstance()
        {
            return new NavigateHelper<TViewModel>();
        }
    }

    public static class NavigationExtensions
    {
        /// <summary>
        /// Each call gets a new helper, so parameters never carry over between navigations.
        /// </summary>
        internal static NavigateHelper<TViewModel> For<TViewModel>(this MvxNavigatingObject navigationService)
         where TViewModel : IMvxViewModel
        {
            return NavigateHelper<TViewModel>.NewInstance();
        }
    }
}
