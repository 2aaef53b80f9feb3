/*
 * Sizes the rows of a statistics tab's summary grid from the page height each time a size is
 * allocated, and on iOS also wraps the pull layout's content in a scroll view.
 */
using System;
using SelreRel;
using MvvmCross.Forms.Views;
using MvvmCross.Forms.Views.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [MvxTabbedPagePresentation(TabbedPosition.Tab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RootStatisticsView : MvxBaseView
    {
        /// <summary>
        /// Stays true until the first OnSizeAllocated call, so platforms other than iOS skip row
        /// sizing on that first pass.
        /// </summary>
        private bool _isFirst = true;
        public RootStatisticsView()
        {
            InitializeComponent();
            // The existing content is captured before the replacement so it can be moved inside
            // the new scroll view.
            var content = pullLayout.Content;
            if (Device.RuntimePlatform == Device.iOS)
            {
                
                var scrollView = new ScrollView();
                scrollView.Content = content;
                pullLayout.Content = scrollView;
            }
        }

        public override SizeRequest GetSizeRequest(double widthConstraint, double heightConstraint)
        {
            return base.GetSizeRequest(widthConstraint, heightConstraint);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            if (!_isFirst || Device.RuntimePlatform == Device.iOS)
            {
                // For example, a height of 800 gives row 0 a height of 350 and row 1 a height of 2
                // × 450 = 900, taller than the page itself.
                var height1 = (int)Math.Round(height * 0.4375);
                var height2 = (int)(height - height1);
                GridSum.RowDefinitions[0].Height = height1;
                GridSum.RowDefinitions[1].Height = height2 * 2;
            }
           

            if (_isFirst)
            {
                _isFirst = false;

            }
            base.OnSizeAllocated(width, height);
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
        
            return base.OnMeasure(widthConstraint, heightConstraint);
        }
    }
}
