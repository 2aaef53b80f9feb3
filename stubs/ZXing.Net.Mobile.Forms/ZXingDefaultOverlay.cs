// Stand-in for ZXing.Net.Mobile.Forms' ZXingDefaultOverlay: the texts above and below the scan area and
// an optional flash button.
using System;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingDefaultOverlay : Grid
    {
        public delegate void FlashButtonClickedDelegate(Button sender, EventArgs e);

        public event FlashButtonClickedDelegate FlashButtonClicked;

        readonly Label topText = new Label { HorizontalTextAlignment = TextAlignment.Center };
        readonly Label bottomText = new Label { HorizontalTextAlignment = TextAlignment.Center };
        readonly Button flashButton = new Button { Text = "闪光灯", IsVisible = false };

        public ZXingDefaultOverlay()
        {
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Children.Add(topText, 0, 0);
            Children.Add(flashButton, 0, 1);
            Children.Add(bottomText, 0, 2);
            flashButton.Clicked += (sender, e) => FlashButtonClicked?.Invoke(flashButton, e);
        }

        public string TopText
        {
            get { return topText.Text; }
            set { topText.Text = value; }
        }

        public string BottomText
        {
            get { return bottomText.Text; }
            set { bottomText.Text = value; }
        }

        public bool ShowFlashButton
        {
            get { return flashButton.IsVisible; }
            set { flashButton.IsVisible = value; }
        }
    }
}
