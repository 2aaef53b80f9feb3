/*
 * Provides the base row for a settings-style list: a Grid that owns a title, a right-pointing tap
 * flag and a thin bottom divider, plus the Title, ShowTapFlag and Command bindable properties. The
 * constructor builds the child views through OnInitLayout and then arranges them through
 * OnAdjustLayout, so subclasses override both hooks. Once EnableTouchEvents is set, a tap runs
 * Command through OnTapped. A change to ShowTapFlag re-runs OnAdjustLayout, which is empty here,
 * so arranging the row is left to subclasses.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcCellView : Grid
    {
        public static readonly BindableProperty TitleProperty =
            BindablePropertyExt.Create<FcCellView, string>(nameof(Title), string.Empty,
                BindingMode.OneWay);

        /// <summary>
        /// The changed callback casts the bindable to FcCellView, so this property must only be set
        /// on this type or its subclasses.
        /// </summary>
        public static readonly BindableProperty ShowTapFlagProperty =
            BindablePropertyExt.Create<FcCellView, bool>(nameof(ShowTapFlag), false, BindingMode.OneWay,
                propertyChanged:(b, o, n) =>
                {
                    ((FcCellView) b).OnAdjustLayout();
                });

        public static readonly BindableProperty CommandProperty =
            BindablePropertyExt.Create<FcCellView, ICommand>(nameof(Command));

        public string Title
        {
            get { return (string) GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool ShowTapFlag
        {
            get { return (bool) GetValue(ShowTapFlagProperty); }
            set { SetValue(ShowTapFlagProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand) GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        protected Label TitleLabel { get; set; }
        protected Label TapFlagLabel { get; set; }
        protected BoxView BottomLine { get; set; }

        private bool IsInitializedLayout { get; set; }

        /// <summary>
        /// Write-only switch. Any assignment first removes every gesture recognizer on the grid, so
        /// true leaves exactly one tap recognizer and false leaves none, and repeated true
        /// assignments never stack handlers.
        /// </summary>
        protected bool EnableTouchEvents
        {
            set
            {
                GestureRecognizers.Clear();
                if (value)
                {
                    var tapGesture = new TapGestureRecognizer();
                    tapGesture.Tapped += (s, e) => { OnTapped(); };
                    GestureRecognizers.Add(tapGesture);
                }
            }
        }

        /// <summary>
        /// Both hooks are virtual and run before any derived constructor body, so overrides see
        /// derived members still at their defaults. OnInitLayout must run first because
        /// OnAdjustLayout places the views it creates.
        /// </summary>
        internal FcCellView()
        {
            if (!IsInitializedLayout)
            {
                OnInitLayout();
                OnAdjustLayout();
                IsInitializedLayout = true;
            }

            HeightRequest = 40;
        }

        protected virtual void OnTapped()
        {
            // Without a command a tap does nothing; the command always receives a null parameter.
            if (Command != null)
            {
                Command.Execute(null);
            }
        }

        protected virtual void OnInitLayout()
        {
            TapFlagLabel = new Label
            {
                TextColor = Color.FromHex("9E9E9F"),
                Text = "〉",
                HorizontalOptions = new LayoutOptions(LayoutAlignment.End, false),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };

            BottomLine = new BoxView()
            {
                Color = Color.FromHex("DCDCDC"),
                HeightRequest = 0.5,
                VerticalOptions = new LayoutOptions(LayoutAlignment.End, false),
                Margin = new Thickness(20, 0, 0, 0),
            };

            TitleLabel = new Label
            {
                TextColor = Color.FromHex("9E9E9F"),
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                HorizontalOptions =
                    new LayoutOptions(LayoutAlignment.Start, true),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };

            // The binding's source is this view, so setting Title updates the label text.
            TitleLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(Title), BindingMode.TwoWay, null, null, null, this));
        }

        protected virtual void OnAdjustLayout()
        {
        }
    }
}
