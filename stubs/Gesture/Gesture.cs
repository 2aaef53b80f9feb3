// Stand-in for the Vapolia.Lib.Ui gesture library: attached commands that add Xamarin.Forms swipe and tap
// recognizers to a view, so a swipe or tap on it runs the command. Compiled into the core assembly,
// because the XAML's gesture xmlns names no assembly.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Vapolia.Lib.Ui
{
    public static class Gesture
    {
        public static readonly BindableProperty SwipeLeftCommandProperty = BindableProperty.CreateAttached(
            "SwipeLeftCommand", typeof(ICommand), typeof(Gesture), null,
            propertyChanged: (view, oldValue, newValue) => SetRecognizerCommand(view, SwipeLeftRecognizerProperty,
                () => new SwipeGestureRecognizer { Direction = SwipeDirection.Left }, SwipeGestureRecognizer.CommandProperty, newValue));

        public static readonly BindableProperty SwipeRightCommandProperty = BindableProperty.CreateAttached(
            "SwipeRightCommand", typeof(ICommand), typeof(Gesture), null,
            propertyChanged: (view, oldValue, newValue) => SetRecognizerCommand(view, SwipeRightRecognizerProperty,
                () => new SwipeGestureRecognizer { Direction = SwipeDirection.Right }, SwipeGestureRecognizer.CommandProperty, newValue));

        public static readonly BindableProperty TapCommandProperty = BindableProperty.CreateAttached(
            "TapCommand", typeof(ICommand), typeof(Gesture), null,
            propertyChanged: (view, oldValue, newValue) => SetRecognizerCommand(view, TapRecognizerProperty,
                () => new TapGestureRecognizer(), TapGestureRecognizer.CommandProperty, newValue));

        // The recognizer each command added to the view, so a new command replaces the old one in it.
        static readonly BindableProperty SwipeLeftRecognizerProperty =
            BindableProperty.CreateAttached("SwipeLeftRecognizer", typeof(GestureRecognizer), typeof(Gesture), null);
        static readonly BindableProperty SwipeRightRecognizerProperty =
            BindableProperty.CreateAttached("SwipeRightRecognizer", typeof(GestureRecognizer), typeof(Gesture), null);
        static readonly BindableProperty TapRecognizerProperty =
            BindableProperty.CreateAttached("TapRecognizer", typeof(GestureRecognizer), typeof(Gesture), null);

        public static ICommand GetSwipeLeftCommand(BindableObject view) => (ICommand)view.GetValue(SwipeLeftCommandProperty);
        public static void SetSwipeLeftCommand(BindableObject view, ICommand value) => view.SetValue(SwipeLeftCommandProperty, value);

        public static ICommand GetSwipeRightCommand(BindableObject view) => (ICommand)view.GetValue(SwipeRightCommandProperty);
        public static void SetSwipeRightCommand(BindableObject view, ICommand value) => view.SetValue(SwipeRightCommandProperty, value);

        public static ICommand GetTapCommand(BindableObject view) => (ICommand)view.GetValue(TapCommandProperty);
        public static void SetTapCommand(BindableObject view, ICommand value) => view.SetValue(TapCommandProperty, value);

        static void SetRecognizerCommand(BindableObject bindable, BindableProperty recognizerProperty,
            Func<GestureRecognizer> create, BindableProperty commandProperty, object command)
        {
            if (!(bindable is View view))
                return;

            var recognizer = (GestureRecognizer)view.GetValue(recognizerProperty);
            if (recognizer == null)
            {
                recognizer = create();
                view.SetValue(recognizerProperty, recognizer);
                view.GestureRecognizers.Add(recognizer);
            }
            recognizer.SetValue(commandProperty, command);
        }
    }
}
