// Stand-in for MvvmCross 5's Forms presentation attributes (MvvmCross.Forms.Views.Attributes), read by
// MvxFormsPagePresenter with inherit: true.
using System;
using MvvmCross.Forms.Presenters.Attributes;

namespace MvvmCross.Forms.Views.Attributes
{
    public enum TabbedPosition
    {
        Root,
        Tab
    }

    /// <summary>Root: the tabbed page itself; Tab: a page added to the root tabbed page's children.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class MvxTabbedPagePresentationAttribute : MvxPagePresentationAttribute
    {
        public MvxTabbedPagePresentationAttribute(TabbedPosition position = TabbedPosition.Tab)
        {
            Position = position;
        }

        public TabbedPosition Position { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class MvxContentPagePresentationAttribute : MvxPagePresentationAttribute
    {
        /// <summary>With NoHistory: true puts the page in a new NavigationPage, false shows it bare.</summary>
        public bool WrapInNavigationPage { get; set; } = true;
    }
}
