using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// Runs Command whenever the event named by EventName is raised on the attached view, e.g.
    /// LastItemAppearing of a ListViewEx or SelectedIndexChangedEvent of an FcPicker. The event is
    /// found by reflection, so any EventHandler-shaped event fits.
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<View>
    {
        /// <summary>
        /// Parameter keys such as "$selecteditem" mapped to a function of the attached view; a
        /// CommandParameter equal to a key passes that function's result instead of the key.
        /// </summary>
        public static Dictionary<string, Func<object, object>> SpecialParameters { get; } =
            new Dictionary<string, Func<object, object>>();

        public static readonly BindableProperty EventNameProperty =
            BindablePropertyExt.Create<EventToCommandBehavior, string>(nameof(EventName));

        public static readonly BindableProperty CommandProperty =
            BindablePropertyExt.Create<EventToCommandBehavior, ICommand>(nameof(Command));

        public static readonly BindableProperty CommandParameterProperty =
            BindablePropertyExt.Create<EventToCommandBehavior, object>(nameof(CommandParameter));

        public string EventName
        {
            get { return (string) GetValue(EventNameProperty); }
            set { SetValue(EventNameProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand) GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        private EventInfo _eventInfo;
        private Delegate _eventHandler;

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            _eventInfo = bindable.GetType().GetRuntimeEvent(EventName);
            if (_eventInfo == null)
            {
                throw new ArgumentException($"EventToCommandBehavior: 找不到事件 '{EventName}'");
            }

            var method = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            _eventHandler = method.CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(bindable, _eventHandler);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            _eventInfo?.RemoveEventHandler(bindable, _eventHandler);
            _eventInfo = null;
            _eventHandler = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnEvent(object sender, EventArgs e)
        {
            var parameter = CommandParameter;
            if (parameter is string key && SpecialParameters.TryGetValue(key, out var getParameter))
            {
                parameter = getParameter(AssociatedObject);
            }

            if (Command != null && Command.CanExecute(parameter))
            {
                Command.Execute(parameter);
            }
        }
    }
}
