// Stand-in for MvvmCross 5's MvxNotifyPropertyChanged (MvvmCross.Core.ViewModels): INotifyPropertyChanged whose
// events are raised on the UI thread (through Device.BeginInvokeOnMainThread when called from another thread).
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using MvvmCross.Forms.Presenters;

namespace MvvmCross.Core.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            RaisePropertyChanged(((MemberExpression)body).Member.Name);
        }

        public void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler == null)
                return;
            var args = new PropertyChangedEventArgs(propertyName);
            MvxFormsViewDispatcher.RunOnMainThread(() => handler(this, args));
        }

        /// <summary>An empty name tells bindings that every property may have changed.</summary>
        public void RaiseAllPropertiesChanged()
        {
            RaisePropertyChanged(string.Empty);
        }
    }
}
