/*
 * A Skia-drawn label that acts as a button. The internal constructor turns on touch events. On
 * each press, not on release, OnTouch runs the bound Command with a null parameter when CanExecute
 * allows. It then raises Clicked with null event args and passes the touch on to the base class.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;
using SkiaSharp.Views.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class SKButton : SKLabel
    {
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        public event EventHandler Clicked;
        internal SKButton()
        {
            EnableTouchEvents = true;
        }
        protected override void OnTouch(SKTouchEventArgs e)
        {
            switch (e.ActionType)
            {
                case SKTouchAction.Pressed:
                    if (Command != null && Command.CanExecute(null))
                    {
                        Command.Execute(null);
                    }

                    Clicked?.Invoke(this, null);
                    break;
            }
            base.OnTouch(e);
        }

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(SKButton),
            null);
    }

}
