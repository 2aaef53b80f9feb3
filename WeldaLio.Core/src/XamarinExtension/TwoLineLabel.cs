/*
 * A Label whose FormattedText is rebuilt from two bindable strings: the title, a line break, then
 * the second line at font size 20.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// Two centred lines: TitleText, then LineText in a larger font, as the quality page's
    /// summary texts are built.
    /// </summary>
    public class TwoLineLabel : Label
    {
        /// <summary>
        /// A change to either property rebuilds the whole FormattedText from both current values.
        /// </summary>
        public static readonly BindableProperty TitleTextProperty =
            BindablePropertyExt.Create<TwoLineLabel, string>(nameof(TitleText), string.Empty,
                propertyChanged: (b, o, n) => ((TwoLineLabel) b).UpdateText());

        public static readonly BindableProperty LineTextProperty =
            BindablePropertyExt.Create<TwoLineLabel, string>(nameof(LineText), string.Empty,
                propertyChanged: (b, o, n) => ((TwoLineLabel) b).UpdateText());

        public string TitleText
        {
            get { return (string) GetValue(TitleTextProperty); }
            set { SetValue(TitleTextProperty, value); }
        }

        public string LineText
        {
            get { return (string) GetValue(LineTextProperty); }
            set { SetValue(LineTextProperty, value); }
        }

        /// <summary>
        /// Assigning FormattedText takes precedence over any plain Text on the label. For example,
        /// TitleText "Yield" and LineText "98%" give the spans "Yield\n" and "98%" at size 20. A
        /// null TitleText still gives a leading empty line, since null + "\n" is "\n".
        /// </summary>
        private void UpdateText()
        {
            var f = new FormattedString();
            f.Spans.Add(new Span { Text = TitleText + "\n" });
            f.Spans.Add(new Span { FontSize = 20, Text = LineText });
            FormattedText = f;
        }
    }
}
