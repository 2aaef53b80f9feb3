/*
 * Base for Xamarin.Forms behaviors that keeps the behavior's BindingContext equal to that of the
 * element it is attached to, so bindings declared on the behavior resolve against the element's
 * view model. It subscribes to the element's context changes on attach and unsubscribes on detach.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;

            // Copying the current context covers elements that already have one when attached,
            // because the change event fires only on later changes.
            if (bindable.BindingContext != null)
            {
                BindingContext = bindable.BindingContext;
            }
            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object sender, System.EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
